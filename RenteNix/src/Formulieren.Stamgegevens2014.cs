/*
 * Saves and reads master data for WinForms screens whose field-to-column mapping lives in a
 * form-definition table, where each definition row ties a control name to a table, a column and
 * type flags. Both save routines read those definitions, find each control by name, turn its
 * current value into a SQL literal and write per table. SaveStamgegevens counts rows by key and
 * then sends INSERT or UPDATE, while SaveStamgegevens2014Async sends one INSERT ... ON DUPLICATE
 * KEY UPDATE. Control lookup passes its result through the shared static pubCurrentControl, which
 * the lookups fill and the callers then read, so each lookup must come right before that control
 * is read. After a save, SaveStamgegevens can add a row to a matching log table once LogTableExist
 * has checked its columns, and EmailNotification mails an administrator about a missing log table
 * or columns unless that day's notice is already recorded.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;
using MySqlConnector;

namespace RenteNix
{
	public partial class Formulieren
	{
        /// <summary>
        /// Older save entry point that returns false as soon as one table fails; tables handled
        /// earlier in the loop stay written. Connectstring is only passed to the log-table check,
        /// and ConnectStringFormulierDefinitie only to the table-list query.
        /// </summary>
        public static async Task<bool> SaveStamgegevens(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel, string Connectstring, bool SaveLog, string Gebruiker, bool AutoIncrement, string ConnectStringFormulierDefinitie, string TabelNaamAanlevering)
        {
            // An empty Connectstring falls back to the program-wide connection string, and that is
            // what the log-table check later receives.
            if (Connectstring == "") { Connectstring = Program.ConnectString; }
            // Flagged users get a notice about this older entry point: on every call while the
            // test switch is on, otherwise once, guarded by the static
            // MessageSaveStamgegevensShown.
            if (Program.ZendatixMedewerker)
            {
                if (Program.TestSaveStamgegevens2014)
                {
                    ZendatixMessageBoxNew.Show("Deze applicatie maakt nog gebruik van SaveStamgegevens, verander dat minimaal in SaveStamgegevens2014, maar bij voorkeur naar de asynchrone variant", "", MessageBoxButtons.OK);
                }
                else if (MessageSaveStamgegevensShown == false)
                {
                    ZendatixMessageBoxNew.Show("Deze applicatie maakt nog gebruik van SaveStamgegevens, verander dat minimaal in SaveStamgegevens2014, maar bij voorkeur naar de asynchrone variant", "", MessageBoxButtons.OK);
                    MessageSaveStamgegevensShown = true;
                }
            }
            // With the test switch on, the work goes to SaveStamgegevens2014 and nothing below
            // runs. Clienttabel -1 maps to "cc" and any other value to Program.VestigingString,
            // and the form's own name replaces Formulier.
            if (Program.TestSaveStamgegevens2014)
            {
                if (Clienttabel == -1)
                {
                    return await SaveStamgegevens2014(frm, "cc", ClientTabelPrefix, frm.Name);
                }
                else
                    return await SaveStamgegevens2014(frm, Program.VestigingString, ClientTabelPrefix, frm.Name);
            }
            // Keeps only the text after the first dot, so "Main.FrmKlant" becomes "FrmKlant" and
            // "A.B.C" becomes "B.C"; a name with no dot, or a dot only at position 0, is left
            // unchanged.
            if (Formulier.IndexOf(".") > 0) { Formulier = Formulier.Substring(Formulier.IndexOf(".") + 1); }
            // One row per distinct target table of this form, read through the definition
            // connection string.
            DataTable dtTabellen =
                ZendatixMySql.dtAlgemeen("Select distinct FormVeldTabel from " + Program.ApplicatiePrefix + "ccFormulierVelden where FormVeldFormulier = '" + Formulier + "';",
                    ConnectStringFormulierDefinitie, "", true);
            // A form without definitions saves nothing and reports failure; only flagged users see
            // the message.
            if (dtTabellen.Rows.Count == 0)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd!", "", MessageBoxButtons.OK);
                }
                return false;
            }
            // A non-empty TabelNaamAanlevering narrows the save to that one table, and nothing is
            // saved if the form does not map to it. CopyToDataTable is only reached with at least
            // one row, which it requires.
            if (TabelNaamAanlevering != "")
            {
                DataRow[] drAanlevering = dtTabellen.Select("FormVeldTabel = '" + TabelNaamAanlevering + "'");
                if (drAanlevering.Length == 0) { return false; }
                dtTabellen = drAanlevering.CopyToDataTable();
            }
            // Each table is handled on its own: collect fields, count rows with the key, run
            // INSERT or UPDATE, then optionally write a log row.
            foreach (DataRow dr in dtTabellen.Rows)
            {
                string TabelNaam;
                // A negative Clienttabel uses the bare table name. Otherwise prefix, zero-padded
                // number and name are joined; for example prefix "RN", Clienttabel 3 and
                // AantalCijfersClientTabel 2 give "RN03" followed by the table name.
                if (Clienttabel < 0)
                {
                    TabelNaam = dr["FormVeldTabel"].ToString();
                }
                else
                {
                    TabelNaam = ClientTabelPrefix + Clienttabel.ToString().PadLeft(AantalCijfersClientTabel, '0') + dr["FormVeldTabel"].ToString();
                }
                // Definitions are looked up with the bare FormVeldTabel value, not with the built
                // TabelNaam.
                DataTable FormulierVelden = await ZoekFormulierVelden(Formulier, dr["FormVeldTabel"].ToString());

                if (FormulierVelden == null) { return false; }

                // Only the first row flagged FormKeyVeld = 1 acts as the key, both for the count
                // query and for the WHERE of the UPDATE.
                DataRow[] keydr = FormulierVelden.Select("FormKeyVeld = 1");
                // sqlSelect is reused for the count, INSERT and UPDATE text. velden and waardes
                // grow in step, with one column name and one SQL literal per found control, each
                // followed by a comma.
                string sqlSelect = "niks";
                string velden = "";
                string waardes = "";

                if (keydr.Length == 0)
                {
                    ZendatixMessageBoxNew.Show("Geen sleutelveld gedefinieerd in " + ClientTabelPrefix + "ccFormulierVelden, voor tabel: " + dr["FormVeldTabel"].ToString() + " save action niet uitgevoerd vanaf " + Formulier + ".  \r\n Waarschuw Zendatix Consultancy.", "", MessageBoxButtons.OK);
                    return false;
                }
                // dtAantasting holds the same fields for the UPDATE path: Velden is the column,
                // Waardes the value mostly without SQL quoting, and Datum marks values that were
                // already formatted as MySQL dates.
                DataTable dtAantasting = new DataTable();
                DataColumn dcVelden = new DataColumn("Velden", System.Type.GetType("System.String"));
                DataColumn dcWaardes = new DataColumn("Waardes", System.Type.GetType("System.String"));
                DataColumn dcDatum = new DataColumn("Datum", System.Type.GetType("System.Boolean"));
                dtAantasting.Columns.Add(dcVelden);
                dtAantasting.Columns.Add(dcWaardes);
                dtAantasting.Columns.Add(dcDatum);
                foreach (DataRow drFormulierVeld in FormulierVelden.Rows)
                {
                    DataRow dramd = dtAantasting.NewRow();
                    dramd["Velden"] = drFormulierVeld["FormVeldTabelVeld"];
                    dramd["Datum"] = false;
                    string s = drFormulierVeld["FormVeldFormVeld"].ToString();
                    // Reset before each lookup so that a control found for an earlier field is not
                    // taken for this one.
                    RenteNix.Formulieren.pubCurrentControl = null;
                    // Controls not placed directly on the form are searched with
                    // getFromTabControls. Any exception in either lookup skips the field and
                    // leaves velden and waardes untouched.
                    if (frm.Controls[drFormulierVeld["FormVeldFormVeld"].ToString()] == null)
                    {
                        try
                        {
                            string cc = drFormulierVeld["FormVeldFormVeld"].ToString();
                            pubCurrentControl = getFromTabControls(frm, cc);
                        }
                        catch { continue; }
                    }
                    else
                    {
                        try
                        {
                            pubCurrentControl = frm.Controls[drFormulierVeld["FormVeldFormVeld"].ToString()];
                            if (pubCurrentControl == null) { continue; }
                        }
                        catch { continue; }
                    }

                    // From here on the column name is appended first, and each branch then appends
                    // one value so that the INSERT column and value lists stay the same length.
                    if (pubCurrentControl != null)
                    {
                        velden += " " + drFormulierVeld["FormVeldTabelVeld"] + ",";
                        // By operator precedence this reads: (control name contains "datum" after
                        // position 0 and FormCheckBox is not 1) or FormDatumVeld is 1. So
                        // "txtDatumIn" qualifies by its name, while "datumIn" matches at index 0
                        // and qualifies only through FormDatumVeld.
                        if (drFormulierVeld["FormVeldFormVeld"].ToString().ToLower().IndexOf("datum") > 0
                            && drFormulierVeld["FormCheckBox"].ToString() != "1" || drFormulierVeld["FormDatumVeld"].ToString() == "1") //Checkboxen blijven gewoon 1 of 0
                        {
                            // For a filled date, the INSERT list gets the date formatted from the
                            // string. dtAantasting gets the value parsed with Convert.ToDateTime
                            // and then formatted, so text that cannot be parsed throws here.
                            if (pubCurrentControl.Text != "")
                            {
                                waardes += " " + MaakMySqlDatum(null, pubCurrentControl.Text, true) + ",";
                                dramd["waardes"] = MaakMySqlDatum(Convert.ToDateTime(pubCurrentControl.Text), "", true);
                                dramd["Datum"] = true;
                            }
                            else
                            {
                                // For an empty date, INSERT gets NULL, and the row is marked Datum
                                // with an empty value so that the UPDATE writes "= null".
                                waardes += " Null,";
                                dramd["waardes"] = null;
                                dramd["Datum"] = true;
                            }
                        }
                        else if (drFormulierVeld["FrmRtb"].ToString() == "1")
                        {
                            string cc = drFormulierVeld["FormVeldFormVeld"].ToString();
                            // Rich text boxes store their RTF markup, escaped with
                            // MySqlHelper.EscapeString, instead of the plain Text. An empty box
                            // stores an empty string literal.
                            if (pubCurrentControl.Text == "")
                            {
                                waardes += "\"\",";
                                dramd["waardes"] = null;
                            }
                            else
                            {
                                waardes += " \"" + MySqlHelper.EscapeString(((System.Windows.Forms.RichTextBox)pubCurrentControl).Rtf) + "\",";
                                dramd["waardes"] = ((System.Windows.Forms.RichTextBox)pubCurrentControl).Rtf;
                            }
                        }
                        else if (drFormulierVeld["FrmMcb"].ToString() == "1")
                        {
                            string cc = drFormulierVeld["FormVeldFormVeld"].ToString();
                            // Multi-column combo boxes store SelectedValue, not the shown text,
                            // but whether the box is empty is still judged by Text.
                            if (pubCurrentControl.Text == "")
                            {
                                waardes += "\"\",";
                                dramd["waardes"] = null;
                            }
                            else
                            {
                                waardes += " \"" + MySqlHelper.EscapeString(((MultiColumnComboBox)pubCurrentControl).SelectedValue.ToString()) + "\",";
                                dramd["waardes"] = ((MultiColumnComboBox)pubCurrentControl).SelectedValue.ToString();
                            }
                        }
                        else
                        {
                            // Numbers are parsed in the current culture and written in invariant
                            // form, so "1234,5" under a Dutch culture becomes 1234.5. Text that
                            // cannot be parsed shows a notice and stores 0.00.
                            if (drFormulierVeld["FormDouble"].ToString() == "1")
                            {
                                try { waardes += Convert.ToDouble(pubCurrentControl.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", "; dramd["waardes"] = Convert.ToDouble(pubCurrentControl.Text).ToString(System.Globalization.CultureInfo.InvariantCulture); }

                                catch
                                {
                                    ZendatixMessageBoxNew.Show("Formulierveld: " + drFormulierVeld["FormVeldFormVeld"].ToString() + " niet gevonden/onjuist, waarschuw Zendatix Consultancy. Waarde 0 bewaard", "", MessageBoxButtons.OK);
                                    waardes += "0.00, "; dramd["waardes"] = "0.00";
                                }
                            }
                            else if (drFormulierVeld["FormCheckBox"].ToString() == "1")
                            {
                                string cc = drFormulierVeld["FormVeldFormVeld"].ToString(); //checkboxen wel andere type dan hierboven met een datumveld niet als checkbox
                                // The direct cast throws if the control is not a CheckBox. A
                                // checked box stores 1, otherwise 0.
                                CheckBox cb = (System.Windows.Forms.CheckBox)pubCurrentControl;
                                if (cb == null)
                                {
                                    string msg = "deze string dient ervoor erop te wijzen dat een checkbox nog niet aanwezig is op het formulier";
                                    if (Program.ZendatixMedewerker) { ZendatixMessageBoxNew.Show(msg, "", MessageBoxButtons.OK); }
                                }
                                else if (cb.Checked)
                                {
                                    waardes += "1,"; dramd["waardes"] = "1";
                                }
                                else
                                {
                                    waardes += "0,"; dramd["waardes"] = "0"; ;
                                }
                            }
                            else if (drFormulierVeld["FormVeldFormVeld"].ToString().ToLower().IndexOf("tijd") > 0)
                            {
                                // Time fields, whose control name contains "tijd" after position
                                // 0, are stored as escaped quoted text without any parsing.
                                string cc = drFormulierVeld["FormVeldFormVeld"].ToString();
                                waardes += " \"" + MySqlHelper.EscapeString(pubCurrentControl.Text) + "\",";
                                dramd["waardes"] = pubCurrentControl.Text;
                            }
                            else
                            {
                                string cc = drFormulierVeld["FormVeldFormVeld"].ToString();
                                if (pubCurrentControl == null)
                                {
                                    continue;
                                }
                                // Plain text: an empty control becomes an empty string literal.
                                if (pubCurrentControl.Text == "")
                                {
                                    waardes += "\"\",";
                                    dramd["waardes"] = null;
                                }
                                else
                                {
                                    // FrmEncrypted is optional in the definition table. If reading
                                    // or converting it fails, the field is treated as unencrypted
                                    // and flagged users are told once, guarded by
                                    // MessageEncrypted.
                                    bool Encrypted = false;
                                    try { Encrypted = Convert.ToBoolean(drFormulierVeld["FrmEncrypted"]); }
                                    catch
                                    {
                                        if ((Program.ZendatixMedewerker) && (MessageEncrypted == false))
                                        {
                                            ZendatixMessageBoxNew.Show("Voeg in deze applicatie het veld FrmEncrypted nog toe aan de formuliervelden tabel", "", MessageBoxButtons.OK);

                                            MessageEncrypted = true;
                                        }
                                    }
                                    // Encrypted fields put the Encryptie.Encrypt result into the
                                    // INSERT value list. Unencrypted text goes through
                                    // EscapeQuotes.
                                    if (Encrypted)
                                    {
                                        waardes += " \"" + Encryptie.Encrypt(pubCurrentControl.Text, true, "ENCRYPTION_KEY_PLACEHOLDER") + "\","; dramd["waardes"] = pubCurrentControl.Text;
                                    }
                                    else
                                    {
                                        waardes += " \"" + EscapeQuotes(pubCurrentControl.Text) + "\",";
                                        dramd["waardes"] = pubCurrentControl.Text;
                                    }
                                }

                            }

                        }

                        // Only fields whose control was found get a dtAantasting row, so its rows
                        // follow the order of the found fields.
                        dtAantasting.Rows.Add(dramd);
                    }
                }  //einde deel buiten if pubcurrentcontrol.text=string.empty

                // The key control is looked up the same way. A missing control or empty key text
                // stops the whole save with false.
                if (frm.Controls[keydr[0]["FormVeldFormveld"].ToString()] == null)
                {
                    pubCurrentControl = getFromTabControls(frm, keydr[0]["FormVeldFormveld"].ToString());
                }
                else
                {
                    pubCurrentControl = frm.Controls[keydr[0]["FormVeldFormveld"].ToString()];
                }
                if (pubCurrentControl == null) { ZendatixMessageBoxNew.Show("Ernstige fout, ga niet door maar waarschuw Zendatix Consultancy\r\nGeef de volgende informatie door:\r\nRenteNix.Formulieren, Regel 1679", "", MessageBoxButtons.OK); return false; }
                if (pubCurrentControl.Text == "")
                {
                    ZendatixMessageBoxNew.Show("Sleutelveld is leeg, bewaaractie afgebroken\r\n\r\nWaarschuw Zendatix Consultancy", "", MessageBoxButtons.OK);
                    return false;
                }
                // FormKeyVeldInt "0" compares the key as escaped quoted text. Any other value
                // converts the text with Convert.ToInt32, which throws on non-numeric text. For
                // example, key column KlantNr with text 42 gives WHERE (((T.KlantNr) = 42)).
                if (keydr[0]["FormKeyVeldInt"].ToString() == "0")
                { sqlSelect = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + keydr[0]["FormVeldTabelVeld"] + ") = '" + MySqlHelper.EscapeString(pubCurrentControl.Text) + "'));"; }
                else { sqlSelect = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + keydr[0]["FormVeldTabelVeld"] + ") = " + Convert.ToInt32(pubCurrentControl.Text) + "));"; }
                // If QueryScalar returns -1, the same count runs once more with the second
                // argument false, and the save then ends with false.
                int NumberOfRecordsFound = ZendatixMySql.QueryScalar(sqlSelect, true);
                if (NumberOfRecordsFound == -1)
                {
                    NumberOfRecordsFound = ZendatixMySql.QueryScalar(sqlSelect, false);
                    return false;
                }
                // When no row has this key, the INSERT is built from the collected column and
                // value lists with their trailing commas trimmed.
                if (NumberOfRecordsFound == 0)
                {
                    sqlSelect = "Insert into " + TabelNaam + "(";
                    sqlSelect += velden.Trim().TrimEnd(',') + ") VALUES (" + waardes.Trim().TrimEnd(',') + ");";
                    if (!(await ZendatixMySql.RunSQLAsync(sqlSelect, "", true, true, "Aanroepende functie niet ingesteld"))) { return false; }
                }
                else
                {
                    // An existing row is updated from dtAantasting rather than from waardes.
                    sqlSelect = ("Update " + TabelNaam + " SET ");
                    string sKeyveld = "";
                    string sKeyveldWaarde = "";
                    int iKeyVeldInt = 0;
                    string slopend = "";
                    // The loop starts at index 1, so the first collected row is not in the SET
                    // list. Date rows go in as already formatted, or as null when empty. Columns
                    // whose name contains "tijd" after position 0 become escaped text, and all
                    // others have double quotes turned into single quotes before escaping.
                    for (int i = 1; i < dtAantasting.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dtAantasting.Rows[i]["Datum"]))
                        {
                            if (dtAantasting.Rows[i]["waardes"].ToString().Length > 0)
                            {
                                sqlSelect += dtAantasting.Rows[i]["velden"] + " = " + dtAantasting.Rows[i]["waardes"] + ",";
                            }
                            else
                            {
                                sqlSelect += dtAantasting.Rows[i]["velden"] + " = null ,";
                            }
                        }
                        else if (dtAantasting.Rows[i]["velden"].ToString().ToLower().IndexOf("tijd") > 0)
                        {
                            sqlSelect += dtAantasting.Rows[i]["velden"] + " = \"" + MySqlHelper.EscapeString(dtAantasting.Rows[i]["waardes"].ToString()) + "\",";
                        }
                        else
                        { sqlSelect += dtAantasting.Rows[i]["velden"] + " = \"" + MySqlHelper.EscapeString(dtAantasting.Rows[i]["waardes"].ToString().Replace("\"", "'")) + "\","; }
                    }
                    // The key column and its control are resolved once more for the WHERE clause.
                    sKeyveld = keydr[0]["FormVeldTabelVeld"].ToString();
                    slopend = keydr[0]["FormVeldFormVeld"].ToString();
                    if (frm.Controls[slopend] == null)
                    {
                        pubCurrentControl = getFromTabControls(frm, slopend);
                    }
                    else
                    {
                        pubCurrentControl = frm.Controls[slopend];
                    }
                    if (pubCurrentControl == null) { ZendatixMessageBoxNew.Show("Ernstige fout, ga niet door maar waarschuw Zendatix Consultancy\r\nGeef de volgende informatie door:\r\nRenteNix.Formulieren, regel 1785", "", MessageBoxButtons.OK); }

                    sKeyveldWaarde = pubCurrentControl.Text;
                    // Empty key text compares with 0 unquoted; otherwise the key is compared as
                    // quoted escaped text, whatever FormKeyVeldInt says.
                    if (sKeyveldWaarde.Length == 0)
                    {
                        sqlSelect = sqlSelect.TrimEnd(',') + " where " + sKeyveld + " = " + iKeyVeldInt + "";
                    }
                    else
                    {
                        sqlSelect = sqlSelect.TrimEnd(',') + " where " + sKeyveld + " = '" + MySqlHelper.EscapeString(sKeyveldWaarde) + "'";
                    }
                    // With only one collected row the SET list would be empty, so no UPDATE runs.
                    // Flagged users get a notice, and the save still goes on to the log step.
                    if (dtAantasting.Rows.Count == 1)
                    {
                        if (Program.ZendatixMedewerker) { ZendatixMessageBoxNew.Show("Updatetabel heeft maar 1 regel, zoek uit en los op!", "", MessageBoxButtons.OK); }
                    }
                    else if (!(await ZendatixMySql.RunSQLAsync(sqlSelect, "", true, true, "Aanroepende functie niet ingesteld"))) { return false; }
                }
                // Logging reuses velden and waardes, so the log row repeats the collected column
                // list and adds Gebruiker (machine name plus user, quoted) and DatumMutatie
                // (current time). This runs after both INSERT and UPDATE.
                if (SaveLog == true)
                {
                    string LogTableName = TabelNaam + "Log";
                    string Machinenaam = "\"" + MySqlHelper.EscapeString(System.Environment.MachineName + " " + Gebruiker) + "\"";
                    string LogDatumMutatie = ZendatixMySql.MaakMySqlDatumTijd(System.DateTime.Now, true);
                    string[] Fields = new string[] { "Gebruiker", "DatumMutatie" };
                    string[] Datas = new string[] { Machinenaam, LogDatumMutatie };
                    for (int i = 0; i < Fields.Length; i++)
                    {
                        velden += Fields[i] + ",";
                        waardes += Datas[i] + ",";
                    }

                    // The log row is written only when the log table exists and has every listed
                    // column. The result of the log INSERT is not checked, so it does not change
                    // the returned value.
                    if (LogTableExist(LogTableName, velden, Connectstring) == true)
                    {
                        string Sql = "insert into " + LogTableName + "(";
                        Sql += velden.Trim().TrimEnd(',') + ") VALUES (" + waardes.Trim().TrimEnd(',') + ");";
                        await ZendatixMySql.RunSQLAsync(Sql, "", true, true, "Aanroepende functie niet ingesteld");
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Async counterpart of LogTableExist with the same checks, notices and return values,
        /// using dtAlgemeenAsync for its queries.
        /// </summary>
        static async Task<bool> LogTableExistAsync(string LogTableName, string velden, string Connectstring)
        {           
            if((await ZendatixMySql.dtAlgemeenAsync("SELECT * FROM information_schema.tables WHERE table_name = '" + LogTableName + "';", Connectstring, "Terug", false)).Rows.Count > 0 )
            {
                velden = velden.Trim().TrimEnd(',');
                string[] strvelden = velden.Split(',');
                string Vermistvelden = string.Empty;
                for (int fileds = 0; fileds < strvelden.Length; fileds++)
                {
                    if ((await ZendatixMySql.dtAlgemeenAsync("SHOW COLUMNS FROM " + LogTableName + " WHERE FIELD = '" + strvelden[fileds].Trim() + "';", Connectstring,"Terug",false)).Rows.Count == 0 )
                    {
                        Vermistvelden += strvelden[fileds] + ",";
                    }
                }
                if (Vermistvelden == string.Empty)
                {
                    return true;
                }
                else
                {
                    Vermistvelden = Vermistvelden.Trim().TrimEnd(',');
                    EmailNotification(LogTableName,Vermistvelden, Connectstring);
                    return false;
                }
            }
            else
            {
                EmailNotification(LogTableName,string.Empty, Connectstring);
                return false;
            }
                        
        }
        /// <summary>
        /// Returns true only when LogTableName exists and SHOW COLUMNS finds each name in velden.
        /// For example, " Naam, Adres,Gebruiker,DatumMutatie," is trimmed, loses its trailing comma
        /// and splits into four names, each trimmed for its own query. Missing names are joined
        /// with commas and passed to EmailNotification, which gets an empty list when the table
        /// itself is absent.
        /// </summary>
        static bool LogTableExist(string LogTableName, string velden, string Connectstring)
        {
            if (ZendatixMySql.dtAlgemeen("SELECT * FROM information_schema.tables WHERE table_name = '" + LogTableName + "';", Connectstring,"",true).Rows.Count > 0)
            {
                velden = velden.Trim().TrimEnd(',');
                string[] strvelden = velden.Split(',');
                string Vermistvelden = string.Empty;
                for (int fileds = 0; fileds < strvelden.Length; fileds++)
                {
                    if (ZendatixMySql.dtAlgemeen("SHOW COLUMNS FROM " + LogTableName + " WHERE FIELD = '" + strvelden[fileds].Trim() + "';", Connectstring,"", true).Rows.Count == 0)
                    {
                        Vermistvelden += strvelden[fileds] + ",";
                    }
                }
                if (Vermistvelden == string.Empty)
                {
                    return true;
                }
                else
                {
                    Vermistvelden = Vermistvelden.Trim().TrimEnd(',');
                    EmailNotification(LogTableName, Vermistvelden, Connectstring);
                    return false;
                }
            }
            else
            {
                EmailNotification(LogTableName, string.Empty, Connectstring);
                return false;
            }

        }
        /// <summary>
        /// async void, so callers go on at once and cannot see its outcome. It mails only when
        /// BSccVermistLogboekTabel has no row for this table with today's date; an empty
        /// Vermistvelden means the table itself is missing.
        /// </summary>
        static async void EmailNotification(string LogTableName, string Vermistvelden, string ConnectionString)
        {            
            if ((await ZendatixMySql.dtAlgemeenAsync("select * from BSccVermistLogboekTabel where LogTableName='" + LogTableName + "'"
                + " and LogTableMissingInfoEmailNotificationDate=" + ZendatixMySql.MaakMySqlDatum(System.DateTime.Today) + ";", ConnectionString, "Terug", false)).Rows.Count == 0)
            {
                string Inhold = string.Empty;
                if (Vermistvelden != string.Empty)
                {
                    Inhold = "Hi, Mr. Admin; There are some fields (" + Vermistvelden + ") missing in the " + LogTableName + " table";
                }
                else
                {
                    Inhold = "Hi, Mr. Admin; " + LogTableName + " table is missing in the database";
                }
                // The branch number is the fourth character of the log table name, so
                // "RN03KlantLog" gives 3. A non-digit in that position throws FormatException.
                int Vestiging = Convert.ToInt32(LogTableName.Substring(3, 1));

                // SMTP server, user name and password are read from system-table entries for that
                // branch. The same address serves as both sender and receiver.
                string SmtpServer = await SysteemTabel.HaalSysteemTabelString(Vestiging,121,"BS",2);
                string EmailAdress = "admin@mailhost.example";

                string Username = await SysteemTabel.HaalSysteemTabelString(Vestiging, 119, Program.ApplicatiePrefix, -1);
                string Password = await SysteemTabel.HaalSysteemTabelString(Vestiging, 118, Program.ApplicatiePrefix, -1);
                await EMail.VerstuurEmail(SmtpServer, EmailAdress, EmailAdress, "Missing Log Table info Notification", Inhold, Username, Password);
                // Recording today's notice after the mail is what stops repeat mails on later
                // calls that day.
                await ZendatixMySql.RunSQLAsync("insert into BSccVermistLogboekTabel (LogTableName, LogTableFieldNames, LogTableMissingInfoEmailNotificationDate)"
                      + " VALUES ('" + LogTableName + "', '" + Vermistvelden + "', " + ZendatixMySql.MaakMySqlDatum(System.DateTime.Today) + ");", "", true, true, "Aanroepende functie niet ingesteld");
            }
        }
        /// <summary>
        /// Searches the whole control tree of frm for ControlNaam and, on success, leaves the
        /// control in pubCurrentControl for the caller to read. This method does not reset
        /// pubCurrentControl, so when nothing matches, the error shows only if it was already null.
        /// </summary>
        public static bool ZoekControl(Form frm, string ControlNaam)
        {
            for (int i = 0; i < frm.Controls.Count; i++)
            {
                if (ZoekControl(frm.Controls[i], ControlNaam)) { return true; }
            }
            if (pubCurrentControl == null) { ZendatixMessageBoxNew.Show("Ernstige fout, ga niet door maar waarschuw Zendatix Consultancy\r\nGeef de volgende informatie door:\r\nRenteNix.Formulieren.ZoekControl op frm: " + frm.Name + ", Control: " + ControlNaam, "", MessageBoxButtons.OK); }
            return false;
        }
        /// <summary>
        /// Depth-first search: the control itself is checked first, then each child subtree in
        /// Controls order, so the first match in that order wins.
        /// </summary>
        public static bool ZoekControl(Control control, string ControlNaam)
        {
            if (control.Name == ControlNaam)
            {
                pubCurrentControl = control;
                return true;
            }
            for (int i = 0; i < control.Controls.Count; i++)
            {
                if (ZoekControl(control.Controls[i], ControlNaam)) { return true; }
            }
            return false;
        }
        /// <summary>
        /// Reads all definitions for frm.Name and, for each distinct table, builds the table name
        /// and runs DESCRIBE on it. It returns false only when no definitions exist.
        /// VestigingString "cc" or "-1" means the bare table name; any other value puts
        /// ApplicatiePrefix plus VestigingString in front.
        /// </summary>
        public async static Task<bool> LaadStamgegevens2014(Form frm, DataTable dtData, string VestigingString)
        {
            if (Program.ZendatixMedewerker) { ZendatixMessageBoxNew.Show("Deze functie LaadStamgegevens2014 is nog niet af, gebruik nog niet voor productie!", "", MessageBoxButtons.OK); }
            DataTable FormulierVelden = await ZoekFormulierVelden(frm.Name, "");
            if (FormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd, bewaaractie afgebroken", "", MessageBoxButtons.OK);
                return false;
            }
            DataTable dtTabellen = MaakTabellen.SelectDistinct("Tabellen", FormulierVelden, "FormVeldTabel");
            foreach (DataRow drtabel in dtTabellen.Rows)
            {
                string TabelNaam = Program.ApplicatiePrefix + VestigingString + drtabel["FormVeldTabel"].ToString();
                if (VestigingString == "cc" || VestigingString== "-1") { TabelNaam = drtabel["FormVeldTabel"].ToString(); }
                ZendatixMySql.dtAlgemeen("Describe " + TabelNaam, Program.ConnectString, "", true);
            }
            return true;
        }
        /// <summary>
        /// Saves every mapped table, or only TabelNaamBewaren when it is given, with one INSERT ...
        /// ON DUPLICATE KEY UPDATE per table, so an existing key updates that row instead. It
        /// returns false at the first failing table, and earlier tables stay written.
        /// </summary>
        public static async Task<bool> SaveStamgegevens2014Async(Form frm, string FormulierNaam, string TabelNaamBewaren = "", int Vestiging = -2)
        {
            // -2 is the default meaning "use Program.Vestiging", and -1 selects "cc" with bare
            // table names. For example, Vestiging 7 with AantalCijfersClientTabel 2 gives "07" and
            // a table name of ApplicatiePrefix + "07" + table.
            if (Vestiging == -2) { Vestiging = Program.Vestiging; }
            string VestigingString = Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
            if (Vestiging == -1) { VestigingString = "cc"; }

            DataTable FormulierVelden = await ZoekFormulierVelden(FormulierNaam, TabelNaamBewaren);
            // An empty definition set stops the save with a message.
            if (FormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd voor tabel "+TabelNaamBewaren+", bewaaractie afgebroken", "", MessageBoxButtons.OK);
                return false;
            }
            DataTable dtTabellen = MaakTabellen.SelectDistinct("Tabellen", FormulierVelden, "FormVeldTabel");
            foreach (DataRow dr in dtTabellen.Rows)
            {
                
                string TabelNaam = Program.ApplicatiePrefix + VestigingString + dr["FormVeldTabel"].ToString();
                if (Vestiging == -1) { TabelNaam = dr["FormVeldTabel"].ToString(); }
                // DESCRIBE is used to find the primary-key column marked auto_increment. With
                // several such columns the last one wins, and with none sKeyveld stays empty.
                DataTable dtTabel = await ZendatixMySql.dtAlgemeenAsync("Describe "+TabelNaam, "","Terug",false);
                if (dtTabel == null) { return false; }
                string sKeyveld = "";
                for(int i=0; i < dtTabel.Rows.Count; i++)
                {
                    if (dtTabel.Rows[i]["Key"].ToString() == "PRI" && dtTabel.Rows[i]["Extra"].ToString() == "auto_increment")
                    { sKeyveld = dtTabel.Rows[i]["Field"].ToString(); }
                }
                // Keeps only the definitions of the current table.
                DataTable dtFormulierVeldenPerTabel = FormulierVelden.Select("FormVeldTabel = '" + dr["FormVeldTabel"].ToString() + "'").CopyToDataTable();
                string sqlInsert = "Insert into " + TabelNaam + "(";
                string sqlValues = ") Values (";
                // Three parts are built side by side: the column list, the VALUES list and the
                // update list. The initial text of the update list matters, because its length of
                // 26 characters is tested below.
                string sqlOpDup = ") On duplicate key update ";
                int Tel=0;
                for (int i= 0; i < dtFormulierVeldenPerTabel.Rows.Count; i++)  
                {
                    // Controls that are not found are left out of all three lists; flagged or
                    // debug users get a notice.
                    if (!(ZoekControl(frm, dtFormulierVeldenPerTabel.Rows[i]["FormVeldFormVeld"].ToString())))
                    {
                        if(Program.ZendatixMedewerker || Program.ShowDebugMessages) 
                        { ZendatixMessageBoxNew.Show("Control " + dtFormulierVeldenPerTabel.Rows[i]["FormVeldFormVeld"].ToString() + " niet gevonden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK); }
                        continue;
                    }
                    string Veld = dtFormulierVeldenPerTabel.Rows[i]["FormVeldTabelVeld"].ToString();
                    // The auto_increment key column is left out of the column list while its
                    // control is empty, so MySQL assigns a new key. Tel counts the listed columns
                    // so that commas go between them.
                    if (Veld != sKeyveld || pubCurrentControl.Text != "")
                    {
                        if (Tel > 0)
                        {
                            sqlInsert += ", ";
                            sqlValues += ", ";
                        }
                        sqlInsert += Veld;                       
                        Tel += 1;
                    }
                    // A length above 26 means an assignment already follows ") On duplicate key
                    // update ", so a separator is needed. Every found field, the key included,
                    // gets an assignment.
                    if(sqlOpDup.Length > 26)
                    { sqlOpDup += ", "; }
                    // Date fields: empty text becomes null in both the VALUES list and the update
                    // list.
                    if (dtFormulierVeldenPerTabel.Rows[i]["FormDatumVeld"].ToString()=="1")
                    {
                        if (pubCurrentControl.Text == "")
                        {
                            sqlValues += "null";
                            sqlOpDup += Veld + " = null";
                            continue;
                        }
                  
                        // Parsing tries the current culture, then the invariant culture, then the
                        // installed UI culture, then the first 10 characters in the current
                        // culture, and flagged users are told which fallback worked. If every
                        // attempt fails, the current time set here is stored; text shorter than 10
                        // characters ends in the empty catch.
                        string MySqlDate = ZendatixMySql.MaakMySqlDatumTijd(System.DateTime.Now,true);
                        try
                        {
                            DateTime ttt= (Convert.ToDateTime(pubCurrentControl.Text));
                            MySqlDate = ZendatixMySql.MaakMySqlDatumTijd(ttt, true);
                        }
                        catch
                        {
                            try {
                                DateTime ttt = (Convert.ToDateTime(pubCurrentControl.Text,System.Globalization.CultureInfo.InvariantCulture));
                                MySqlDate = ZendatixMySql.MaakMySqlDatumTijd(ttt, true);
                                if (Program.ZendatixMedewerker) { ZendatixMessageBoxNew.Show("Conversie datumveld gelukt met gebruikmaking van invariant culture", "", MessageBoxButtons.OK); }
                            }
                            catch 
                            {
                                try 
                                {
                                     DateTime ttt =Convert.ToDateTime(pubCurrentControl.Text,System.Globalization.CultureInfo.InstalledUICulture);
                                     MySqlDate = ZendatixMySql.MaakMySqlDatumTijd(ttt, true);
                                    if (Program.ZendatixMedewerker) { ZendatixMessageBoxNew.Show("Conversie datumveld gelukt met gebruikmaking van InstalledUI culture", "", MessageBoxButtons.OK); }
                                }
                                catch 
                                {
                                    try 
                                    {
                                        DateTime ttt =Convert.ToDateTime(pubCurrentControl.Text.Substring(0, 10));
                                        MySqlDate = ZendatixMySql.MaakMySqlDatumTijd(ttt, true);
                                        if (Program.ZendatixMedewerker) { ZendatixMessageBoxNew.Show("Conversie datumveld gelukt met gebruikmaking van eerste 10 tekens, "+ pubCurrentControl.Text + ", "+ MySqlDate, "", MessageBoxButtons.OK); }
                                    }
                                    catch { }
                                }
                            }
                            
                        }
                        // The formatted date goes into both the VALUES list and the update list
                        // exactly as MaakMySqlDatumTijd returns it.
                        sqlValues += MySqlDate;
                        sqlOpDup += Veld + " = "+ MySqlDate;
                        continue;
                    }                  
                    // Checkboxes append bool.ToString(), "True" or "False", which MySQL reads as
                    // TRUE/FALSE, i.e. 1/0. The cast throws if the control is not a CheckBox.
                    if (dtFormulierVeldenPerTabel.Rows[i]["FormCheckBox"].ToString() == "1")
                    {
                        CheckBox cb = (System.Windows.Forms.CheckBox)pubCurrentControl;
                        sqlValues += cb.Checked;
                        sqlOpDup += Veld + " = " + cb.Checked;
                        continue;
                    }
                    // Amounts are parsed in the current culture and written in invariant form. If
                    // parsing fails, 0.00 is stored, with a notice for flagged users.
                    if (dtFormulierVeldenPerTabel.Rows[i]["FormDouble"].ToString() == "1")
                    {
                        string bedrag = "0.00";
                        try { bedrag = Convert.ToDouble(pubCurrentControl.Text, System.Globalization.CultureInfo.CurrentCulture).ToString(System.Globalization.CultureInfo.InvariantCulture); }
                        catch
                        {
                            if (Program.ZendatixMedewerker) { ZendatixMessageBoxNew.Show(pubCurrentControl.Name + " was verwacht een double value te bevatten, conversie lukt niet, dus waarde 0 wordt gebruikt", "", MessageBoxButtons.OK); }
                        }
                        sqlValues += bedrag;
                        sqlOpDup += Veld + " = " + bedrag;
                        continue;
                    }

                   // Other fields become double-quoted text: EscapeDoubleQuotes runs first, then
                   // each backslash is doubled, since MySQL treats backslash as an escape in
                   // string literals by default. The value is skipped in exactly the case where
                   // its column was skipped above, so both lists stay the same length.
                   if (Veld != sKeyveld || pubCurrentControl.Text != "")
                    { sqlValues += "\""+ EscapeDoubleQuotes(pubCurrentControl.Text,true).Replace("\\","\\\\") + "\""; }

                        sqlOpDup += Veld+" =  \"" + EscapeDoubleQuotes(pubCurrentControl.Text, true).Replace("\\", "\\\\") + "\"";

                }
                // The three parts join into one statement, for example: Insert into T(A, B) Values
                // ("x", 1) On duplicate key update A =  "x", B = 1.
                sqlInsert += sqlValues + sqlOpDup;
                // On failure, flagged users get the SQL copied to the clipboard and shown in a
                // message before false is returned.
                if (!(await ZendatixMySql.RunSQLAsync(sqlInsert, "", true, true, FormulierNaam)))
                {
                    if (Program.ZendatixMedewerker) 
                    {
                        System.Windows.Forms.Clipboard.SetText(sqlInsert);
                        ZendatixMessageBoxNew.Show("Updateresultaat false voor sql " + sqlInsert + "\r\nSQL naar clipboard weggeschreven","", MessageBoxButtons.OK);
                    }
                    return false;
                }
                }
            return true;
        }
    }
}
