/*
 * Saves the values of a Windows Forms form into MySQL tables, driven by a list of field
 * definitions per form fetched with ZoekFormulierVelden. Each definition row links a control
 * (FormVeldFormVeld) to a table (FormVeldTabel) and a column (FormVeldTabelVeld), and flags it as
 * a date, checkbox, double or key field. The rows are grouped per table. For each table, DESCRIBE
 * reads the column layout to find an auto-increment primary key, and one "INSERT ... ON DUPLICATE
 * KEY UPDATE" statement is built from the control values and run. Controls are looked up one at a
 * time through ZoekControl, and each loop step then reads the shared pubCurrentControl.
 * SaveStamgens2014Async fills in defaults and delegates to the private instance routine.
 */
using MySqlConnector;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class Formulieren
    {
        /// <summary>
        /// Saves form frm into tables named with the application prefix plus branch string, unless
        /// a name already starts with the prefix. TabelNaamBewaren is passed to ZoekFormulierVelden
        /// together with the form name. Returns false when no fields are defined, when a table
        /// layout cannot be read, or when a statement fails or has no values; tables handled before
        /// a failure have already been written. Dates get two parse attempts, and doubles have
        /// their separators cleaned up before parsing.
        /// </summary>
        public static async Task<bool> SaveStamgegevens2014Async( Form frm, String TabelNaamBewaren = "")
        {
            // Every later step works on this result; an empty table ends the save with a message
            // before any SQL runs.
            DataTable FormulierVelden = await ZoekFormulierVelden(frm.Name, TabelNaamBewaren);
            if (FormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd, bewaaractie afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
            // Gives one row per distinct table name, so each table gets its own statement in the
            // loop below.
            DataTable dtFormulierTabellen = MaakTabellen.SelectDistinct("Tabellen", FormulierVelden, "FormVeldTabel");
            foreach (DataRow dr in dtFormulierTabellen.Rows)
            {
                String TabelNaam = dr["FormVeldTabel"].ToString();
                // Names that already carry the application prefix are used as stored; all others
                // get the prefix plus the branch string prepended.
                if (!TabelNaam.StartsWith(Program.ApplicatiePrefix, StringComparison.Ordinal))
                {
                    TabelNaam =  Program.ApplicatiePrefix + Program.VestigingString + TabelNaam;
                }

                // DESCRIBE returns one row per column with Field, Key and Extra among its fields,
                // which the loop below reads.
                DataTable dtTabelStructuur = await ZendatixMySql.dtAlgemeenAsync("Describe " + TabelNaam, "",   "Terug", false);
                if (dtTabelStructuur == null)
                {
                    ZendatixMessageBoxNew.Show("TabelStructuur is null, waarschuw Zendatix Consultancy\r\nTabelnaam" + TabelNaam , "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }
                // Stays empty when the table has no auto-increment primary key; if several columns
                // matched, the last one found would be kept.
                string VeldNaamAutoNumber = "";
                for (int i = 0; i < dtTabelStructuur.Rows.Count; i++)
                {
                    if (dtTabelStructuur.Rows[i]["Key"].ToString() == "PRI" && dtTabelStructuur.Rows[i]["Extra"].ToString() == "auto_increment")
                    {
                        VeldNaamAutoNumber = dtTabelStructuur.Rows[i]["Field"].ToString();
                    }

                }
                // Picks this table's field rows out of the full definition set.
                string Filter = "FormVeldTabel = '" + dr["FormVeldTabel"]?.ToString() + "'";
                // CopyToDataTable builds a new table, so setting FormDatumVeld further down
                // changes only this copy and not FormulierVelden.
                DataTable dtFormulierVelden = FormulierVelden.Select(Filter).CopyToDataTable();
                
                // A table without field rows is reported and skipped, and the loop moves on to the
                // next table.
                if (dtFormulierVelden.Rows.Count == 0)
                {
                   await ZendatixFoutmeldingAsync("Geen velden aanwezig voor tabel in formulier\r\n" + Filter, "RenteNix.Formulieren.SaveStamgegevens2014Async", "Geen velden");
                   continue;
                }
                // The three parts grow side by side (column list, value list and update
                // assignments) and are joined only after all fields are done.
                string sqlInsert = "Insert into " + TabelNaam + "(";
                string sqlValues = ") Values (";
                string sqlUpdate = ") On duplicate key update ";
                // Counts the columns already in the list, so separators are only written between
                // entries.
                int RegelFormulierVelden = 0;
                for (int i = 0; i < dtFormulierVelden.Rows.Count; i++)
                {
                    // On success the loop reads pubCurrentControl, so this lookup must come first.
                    // An unknown control is skipped, with a notice only for staff or in debug
                    // mode.
                    if (!ZoekControl(frm, dtFormulierVelden.Rows[i]["FormVeldFormVeld"].ToString()))
                    {
                        if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                        {
                            ZendatixMessageBoxNew.Show("Zendatixmededeling: Control " + dtFormulierVelden.Rows[i]["FormVeldFormVeld"].ToString() + " niet gevonden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        continue;
                    }
                    string TabelVeldNaam = dtFormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString();
                    // An empty auto-increment key column is left out of the column list, so the
                    // database assigns the number; with text present it is written like any other
                    // column.
                    if (TabelVeldNaam != VeldNaamAutoNumber || pubCurrentControl.Text != "")
                    {
                        if (RegelFormulierVelden > 0)
                        {
                            sqlInsert += ", ";
                            sqlValues += ", ";
                        }
                        sqlInsert += TabelVeldNaam;
                        RegelFormulierVelden++;
                    }
                    // The update part is 26 characters long until its first assignment, so a
                    // separator is only added once something follows ") On duplicate key update ".
                    if (sqlUpdate.Length > 26)
                    {
                        sqlUpdate += ", ";
                    }

                    // Compares the exact runtime type name, so only a ZendatixTextBox marked as a
                    // date control is caught when its definition row lacks the date flag.
                    if (pubCurrentControl.GetType().ToString() == "RenteNix.ZendatixTextBox" && ((ZendatixTextBox)pubCurrentControl).ZendatixDatumVeld && dtFormulierVelden.Rows[i]["FormDatumVeld"].ToString() != "1") {
                        if (Program.ZendatixMedewerker)
                        {
                            ZendatixMessageBoxNew.Show(pubCurrentControl.Name+ " is een ZendatixDatumVeld, maar in FormulierVelden niet als DatumVeld gemarkeerd", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        else
                        {
                            // Users who are not staff see no message; instead a mail goes to
                            // support, and a failed send is passed to RapportFoutmelding.
                            clSMTP2GO SMTP = new clSMTP2GO();
                            SMTP.pubEmailFrom = "RenteNix-Formulieren<support@vendor.example>";
                            SMTP.pubEmailTo.Add("support@vendor.example");
                            SMTP.pubEmailSubject = "ZendatixDatumVeld niet in formuliervelden";
                            SMTP.pubEmailBody = "Applicatie: " + Program.Applicatie + "\r\n\r\n" + pubCurrentControl.Name + " is een ZendatixDatumVeld, maar in FormulierVelden niet als DatumVeld gemarkeerd";
                            if (!SMTP.VerstuurEmail())
                            {
                                SMTP.RapportFoutmelding(true);
                            }
                        }
                        // Setting the flag sends this field through the date branch right below.
                        // Since the row is a copy, the next save reports the same mismatch again.
                        dtFormulierVelden.Rows[i]["FormDatumVeld"] = "1";
                    }
                    // For date fields, empty text becomes SQL null in both the value list and the
                    // update clause.
                    if (dtFormulierVelden.Rows[i]["FormDatumVeld"].ToString() == "1")
                    {
                        if (pubCurrentControl.Text == "")
                        {
                            sqlValues += "null";
                            sqlUpdate +=  TabelVeldNaam + " = null";
                        }
                        else
                        {
                            // The current time is the fallback value, kept when both parse
                            // attempts below fail.
                            string DatumString = ZendatixMySql.MaakMySqlDatumTijd(Convert.ToDateTime(DateTime.Now));
                            try
                            {
                                DateTime tmDatum = Convert.ToDateTime(pubCurrentControl.Text);
                                DatumString = ZendatixMySql.MaakMySqlDatumTijd(tmDatum);
                            }
                            catch
                            {
                                try
                                {
                                    // The second attempt strips single quotes and parses with the
                                    // invariant culture instead of the current one.
                                    DateTime tmDatum = Convert.ToDateTime(pubCurrentControl.Text.Replace("'",""), CultureInfo.InvariantCulture);
                                    DatumString = ZendatixMySql.MaakMySqlDatumTijd(tmDatum);
                                }
                                catch
                                {
                                    // The error report holds the field row index, the raw text,
                                    // the control and the form, followed by every field row of
                                    // this table with its date flag, control and column.
                                    string f = "In functie SaveStamGegevens2014Async is op regel " + i.ToString() + " geprobeerd een datumveld te converteren naar een datetime\r\nde waarde van het veld is:" + pubCurrentControl.Text + "\r\n" +
                                        " De naam van het veld is " + pubCurrentControl.Name + "de naam van het formulier is " + frm.Name;
                                    for (int j = 0; j < dtFormulierVelden.Rows.Count; j++)
                                    {
                                        f = f + "\r\n" + j.ToString() + ", " + dtFormulierVelden.Rows[j]["FormDatumVeld"].ToString() + ", " + dtFormulierVelden.Rows[j]["FormVeldFormVeld"].ToString() + ", " + dtFormulierVelden.Rows[j]["FormVeldTabelVeld"].ToString();
                                    }
                                    await ZendatixFoutmelding(f, "SaveStamgegevens2014", "Conversie textbox.text naar datetime");
                                }
                            }
                            sqlValues +=  DatumString;
                            sqlUpdate += TabelVeldNaam + " = "+ DatumString;
                        }
                    }
                    else if (dtFormulierVelden.Rows[i]["FormCheckBox"].ToString() == "1")
                    {
                        // The cast assumes a CheckBox. Concatenating the bool yields True or
                        // False, which MySQL reads as the literals TRUE and FALSE.
                        CheckBox ckxCheckBox = (CheckBox)pubCurrentControl;
                        sqlValues +=  ckxCheckBox.Checked;
                        sqlUpdate += TabelVeldNaam + " = " + ckxCheckBox.Checked;
                    }
                    else if (dtFormulierVelden.Rows[i]["FormDouble"].ToString() == "1")
                    {
                        // Kept as the value when both conversions fail, so the column gets zero.
                        String DoubleString = "0.00";

                        try
                        {
                            String InString = pubCurrentControl.Text;
                            int lengte = InString.Length;
                            if (lengte > 4)
                            {
                                // Strips dots and commas from all but the last four characters,
                                // and also drops the fourth-last character if it is a dot. For
                                // 1.234,56 the head 1.23 becomes 123 and the tail 4,56 is kept,
                                // giving 1234,56; 12.345 becomes 12345.
                                InString = InString.Substring(0, lengte - 4).Replace(".", "").Replace(",", "") + (InString[lengte - 4] == '.' ? InString.Substring(lengte - 3, 3) : InString.Substring(lengte - 4, 4));
                            }

                            // Remaining commas become the decimal point, so 1234,56 ends as
                            // 1234.56. The result is written with the invariant culture, so the
                            // SQL always uses a dot.
                            DoubleString = Convert.ToDouble(InString.Replace(",", "."), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                            try
                            {
                                // The fallback parses the raw text in the user's culture and still
                                // writes it in invariant form.
                                DoubleString = Convert.ToDouble((pubCurrentControl.Text), CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                            }
                            catch
                            {
                                if (Program.ZendatixMedewerker)
                                {
                                    ZendatixMessageBoxNew.Show(pubCurrentControl.Name + " was verwacht een double value te bevatten, conversie lukt niet, dus waarde 0 wordt gebruikt", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                                }
                            }

                        }

                        sqlValues += DoubleString;
                        sqlUpdate += TabelVeldNaam + " = " + DoubleString;
                    }
                    else
                    {
                        // Uses the same test as the column list, so an empty auto-increment key
                        // gets neither a value nor an assignment, and a trailing separator added
                        // for it is removed again.
                        if (VeldNaamAutoNumber != TabelVeldNaam || pubCurrentControl.Text != "")
                        {
                            // Text values go through MySqlTekstWaarde for quoting and escaping.
                            sqlValues = sqlValues + MySqlTekstWaarde(pubCurrentControl.Text);
                            sqlUpdate = sqlUpdate + TabelVeldNaam + " =  " + MySqlTekstWaarde(pubCurrentControl.Text);
                        }
                        else if (sqlUpdate.EndsWith(", ", StringComparison.Ordinal))
                        {
                            sqlUpdate = sqlUpdate.Substring(0, sqlUpdate.Length - 2);
                        }
                    }
                }
                //Updaten
                bool UpdateResultaat = false;
                // ") Values (" is ten characters long, so a longer string means at least one value
                // was added.
                if (sqlValues.Length > 10)
                {
                    sqlInsert += sqlValues + sqlUpdate;
                    UpdateResultaat = await ZendatixMySql.RunSQLAsync(sqlInsert, "",true, true, "Aanroepende functie niet ingesteld");
                }
                else
                {
                    // With no values no statement runs and UpdateResultaat stays false, so the
                    // save ends with false after the mail.
                    await ZendatixFoutmeldingMailen("","SaveStamgegevens2014Async","Geen velden in ");
                }
                if (!UpdateResultaat)
                {
                    // Staff get the failing statement both on the clipboard and in a message for
                    // inspection.
                    if (Program.ZendatixMedewerker)
                    {
                        Clipboard.SetText(sqlInsert);
                        ZendatixMessageBoxNew.Show("Updateresultaat false voor sql " + sqlInsert + "\r\nSQL naar clipboard weggeschreven", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Variant that takes the branch string and table prefix from the caller; FormulierNaam
        /// defaults to the form name. A branch string of "cc" or "-1" uses the stored table names
        /// without a prefix. Dates get one parse attempt and doubles one current-culture parse. An
        /// auto-increment key whose text is empty or "Auto" is left out of the column and value
        /// lists. Any failure returns false after earlier tables were written.
        /// </summary>
        public async static Task<bool> SaveStamgegevens2014(Form frm, string VestigingString, string ClientTabelPrefix, String FormulierNaam = "")
        {
            if (Program.ZendatixMedewerker)
            {
                // Staff-only prompt when called from the form named here; the save continues
                // afterwards.
                if (frm.Name == "FrmBSPatientReceptMaint2015Detail")
                {
                    ZendatixMessageBoxNew.Show("Zoek uit waar deze aanroep vandaan komt", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            if (FormulierNaam == "")
            {
                FormulierNaam = frm.Name;
            }
            // Looks up definitions by FormulierNaam, which may differ from frm.Name, while the
            // messages below still show frm.Name.
            DataTable dtFormulierVelden = await ZoekFormulierVelden(FormulierNaam, "");
            if (dtFormulierVelden.Rows.Count == 0)
            {
                try
                {
                    // Clipboard.SetText can throw, for example when another process holds the
                    // clipboard, so the catch shows the same message without the clipboard step.
                    Clipboard.SetText(frm.Name);
                    ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd, bewaaractie afgebroken (voor analyse is formuliernaam op clipboard gezet)", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd, bewaaractie afgebroken (formuliernaam kon niet op clipboard gezet worden)", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                }

                return false;
            }
            DataTable dtFormulierTabellen = MaakTabellen.SelectDistinct("Tabellen", dtFormulierVelden, "FormVeldTabel");
            foreach (DataRow dr in dtFormulierTabellen.Rows)
            {

                // With prefix P and branch 01, table klant becomes P01klant; the check below swaps
                // this for the bare name when needed.
                string TabelNaam = ClientTabelPrefix + VestigingString + dr["FormVeldTabel"].ToString();
                if (VestigingString == "cc" || VestigingString == "-1")
                {
                    TabelNaam = dr["FormVeldTabel"].ToString();
                }

                // Reads the table layout synchronously through Program.ConnectString; a null
                // result ends the save with false and no message.
                DataTable dtTabelStructuur = ZendatixMySql.dtAlgemeen("Describe " + TabelNaam, Program.ConnectString, "", true);
                if (dtTabelStructuur == null)
                {
                    return false;
                }
                string VeldNaamAutoNumber = "";
                for (int i = 0; i < dtTabelStructuur.Rows.Count; i++)
                {
                    if (dtTabelStructuur.Rows[i]["Key"].ToString() == "PRI" && dtTabelStructuur.Rows[i]["Extra"].ToString() == "auto_increment")
                    {
                        VeldNaamAutoNumber = dtTabelStructuur.Rows[i]["Field"].ToString();
                    }

                }
                string Filter = "FormVeldTabel = '" + dr["FormVeldTabel"]?.ToString() + "'";
                DataTable dtFormulierVelden1 = dtFormulierVelden.Select(Filter).CopyToDataTable();
                string sqlInsert = "Insert into " + TabelNaam + "(";
                string sqlValues = ") Values (";
                string sqlUpdate = ") On duplicate key update ";
                int RegelFormulierVelden = 0;
                for (int i = 0; i < dtFormulierVelden1.Rows.Count; i++)
                {
                    if (!ZoekControl(frm, dtFormulierVelden1.Rows[i]["FormVeldFormVeld"].ToString()))
                    {
                        if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                        {
                            ZendatixMessageBoxNew.Show("Debugmelding: Control " + dtFormulierVelden1.Rows[i]["FormVeldFormVeld"].ToString() + " niet gevonden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        continue;
                    }
                    string TabelVeldNaam = dtFormulierVelden1.Rows[i]["FormVeldTabelVeld"].ToString();
                    // && binds tighter than ||, so the key column is kept only when its text is
                    // neither empty nor "Auto"; all other columns are always listed.
                    if (TabelVeldNaam != VeldNaamAutoNumber || pubCurrentControl.Text != "" && pubCurrentControl.Text != "Auto")
                    {
                        if (RegelFormulierVelden > 0)
                        {
                            sqlInsert += ", ";
                            sqlValues += ", ";
                        }
                        sqlInsert += TabelVeldNaam;
                        RegelFormulierVelden++;
                    }
                    if (sqlUpdate.Length > 26)
                    {
                        sqlUpdate += ", ";
                    }

                    if (pubCurrentControl.GetType().ToString() == "RenteNix.ZendatixTextBox" && ((ZendatixTextBox)pubCurrentControl).ZendatixDatumVeld && dtFormulierVelden1.Rows[i]["FormDatumVeld"].ToString() != "1")
                    {
                        if (Program.ZendatixMedewerker)
                        {
                            ZendatixMessageBoxNew.Show(pubCurrentControl.Name + " is een ZendatixDatumVeld, maar in FormulierVelden niet als DatumVeld gemarkeerd", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        else
                        {
                            #region SMTP

                            clSMTP2GO SMTP = new clSMTP2GO();
                            SMTP.pubEmailFrom = "RenteNix-Formulieren<support@vendor.example>";
                            SMTP.pubEmailTo.Add("support@vendor.example");
                            SMTP.pubEmailSubject = "ZendatixDatumVeld niet in formuliervelden";
                            SMTP.pubEmailBody = "Applicatie: " + Program.Applicatie + "\r\n\r\n" + pubCurrentControl.Name + " is een ZendatixDatumVeld, maar in FormulierVelden niet als DatumVeld gemarkeerd";
                            if (!SMTP.VerstuurEmail())
                            {
                                SMTP.RapportFoutmelding(true);
                            }

                            #endregion
                        }
                        dtFormulierVelden1.Rows[i]["FormDatumVeld"] = "1";
                    }
                    if (dtFormulierVelden1.Rows[i]["FormDatumVeld"].ToString() == "1")
                    {
                        if (pubCurrentControl.Text == "")
                        {
                            sqlValues += "null";
                            sqlUpdate += TabelVeldNaam + " = null";
                        }
                        else
                        {
                            // Only one parse attempt here; on failure the current time is written
                            // and the problem is reported.
                            String DatumString = ZendatixMySql.MaakMySqlDatumTijd(Convert.ToDateTime(DateTime.Now));
                            try
                            {
                                DatumString = ZendatixMySql.MaakMySqlDatumTijd(Convert.ToDateTime(pubCurrentControl.Text));
                            }
                            catch
                            {
                                ZendatixFoutmelding("In functie SaveStamGegevens2014 is geprobeerd een datumveld te converteren naar een datetime\r\n de waarde van het veld is:" + pubCurrentControl.Text + "\r\nDe naam van het veld is " + pubCurrentControl.Name + " de naam van het formulier is " + frm.Name + "\r\nKijk of het probleem opgelost kan worden met het gebruik van SaveStamgegevens2014Async, in die versie wordt uitgebreider met het converteren van datumvelden omgegaan", "SaveStamgegevens2014", "Conversie textbox.text naar datetime");
                            }
                            sqlValues += DatumString;
                            sqlUpdate += TabelVeldNaam + " = " + DatumString;
                        }
                    }
                    else if (dtFormulierVelden1.Rows[i]["FormCheckBox"].ToString() == "1")
                    {
                        CheckBox ckxCheckBox = (CheckBox)pubCurrentControl;
                        sqlValues += ckxCheckBox.Checked;
                        sqlUpdate += TabelVeldNaam + " = " + ckxCheckBox.Checked;
                    }
                    else if (dtFormulierVelden1.Rows[i]["FormDouble"].ToString() == "1")
                    {
                        String DoubleString = "0.00";
                        try
                        {
                            // Parsed in the user's culture and written in invariant form; on
                            // failure 0.00 stays.
                            DoubleString = Convert.ToDouble((pubCurrentControl.Text), CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                            if (Program.ZendatixMedewerker)
                            {
                                ZendatixMessageBoxNew.Show(pubCurrentControl.Name + " was verwacht een double value te bevatten, conversie lukt niet, dus waarde 0 wordt gebruikt", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                            }
                        }
                        sqlValues += DoubleString;
                        sqlUpdate += TabelVeldNaam + " = " + DoubleString;
                    }
                    else
                    {
                        // Uses the same test as the column list, keeping the values aligned with
                        // the listed columns, while the update clause below assigns the text in
                        // every case.
                        if (VeldNaamAutoNumber != TabelVeldNaam || pubCurrentControl.Text != "" && pubCurrentControl.Text != "Auto")
                        {
                            sqlValues = sqlValues + MySqlTekstWaarde(pubCurrentControl.Text);
                        }
                        sqlUpdate = sqlUpdate + TabelVeldNaam + " =  " + MySqlTekstWaarde(pubCurrentControl.Text);
                    }
                }
                // Joined without a length check, so the statement runs even when no field was
                // added.
                sqlInsert += sqlValues + sqlUpdate;
                if (!await ZendatixMySql.RunSQLAsync(sqlInsert, "", true, true, "Aanroepende functie niet ingesteld"))
                {
                    if (Program.ZendatixMedewerker)
                    {
                        try
                        {
                            Clipboard.SetText(sqlInsert);
                            ZendatixMessageBoxNew.Show("Updateresultaat false voor sql " + sqlInsert + "\r\nSQL naar clipboard weggeschreven", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        catch
                        {
                            // When the clipboard fails, the statement is shown in a plain message
                            // box instead.
                            MessageBox.Show("SQL kon niet naar clipboard geschreven worden\r\n" + sqlInsert);

                        }
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Public entry point: an empty branch string, prefix or form name is replaced by
        /// Program.VestigingString, Program.ApplicatiePrefix or frm.Name before the work is
        /// delegated.
        /// </summary>
        public async static Task<bool> SaveStamgegens2014Async(Form frm, string VestigingString = "", string ClientTabelPrefix = "", string FormulierNaam = "")
        {
            if (VestigingString == "")
            {
                VestigingString = Program.VestigingString;
            }
            if (ClientTabelPrefix == "")
            {
                ClientTabelPrefix = Program.ApplicatiePrefix;
            }
            if (FormulierNaam == "")
            {
                FormulierNaam = frm.Name;
            }
            return await SaveStamgegevens2014AsyncInstance(frm, VestigingString, ClientTabelPrefix, FormulierNaam);
        }
        /// <summary>
        /// Follows the same scheme, but fields flagged FormKeyVeld stay out of the update clause, a
        /// textbox flagged as a double control is saved as a number, and dates fall back to parsing
        /// the first ten characters. A trailing comma left in the finished statement is cut off
        /// before it runs.
        /// </summary>
        private async static Task<bool> SaveStamgegevens2014AsyncInstance(Form frm, string VestigingString, string ClientTabelPrefix, string FormulierNaam)
        {

            DataTable FormulierVelden = new DataTable();
            // An exception from the lookup is caught here and turned into an error report and a
            // false result.
            try
            {
                FormulierVelden = await ZoekFormulierVelden(FormulierNaam, "");
            }
            catch (Exception ex)
            {
               await ZendatixFoutmelding(ex.Message, "RenteNix.Formulieren.SaveStamgegevens2014AsyncInstance", "DataTable Formuliervelden kon niet geladen worden");
                return false;
            }
            if (FormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Voor formulier " + frm.Name + " zijn nog geen velden gedefinieerd, bewaaractie afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
            DataTable dtFormulierTabellen = MaakTabellen.SelectDistinct("Tabellen", FormulierVelden, "FormVeldTabel");
            foreach (DataRow dr in dtFormulierTabellen.Rows)
            {

                string TabelNaam = dr["FormVeldTabel"].ToString();
                // "cc" skips the prefix, and the next test also gives "-1" the bare name, so both
                // end with the stored table name.
                if (VestigingString != "cc")
                {
                    TabelNaam = ClientTabelPrefix + VestigingString + TabelNaam;
                }
                if (VestigingString == "cc" || VestigingString == "-1")
                {
                    TabelNaam = dr["FormVeldTabel"].ToString();
                }

                DataTable dtTabelStructuur = await ZendatixMySql.dtAlgemeenAsync("Describe " + TabelNaam, Program.ConnectString,  "Terug", false);
                if (dtTabelStructuur == null)
                {
                    return false;
                }
                string VeldNaamAutoNumber = "";
                for (int i = 0; i < dtTabelStructuur.Rows.Count; i++)
                {
                    if (dtTabelStructuur.Rows[i]["Key"].ToString() == "PRI" && dtTabelStructuur.Rows[i]["Extra"].ToString() == "auto_increment")
                    {
                        VeldNaamAutoNumber = dtTabelStructuur.Rows[i]["Field"].ToString();
                    }

                }
                string Filter = "FormVeldTabel = '" + dr["FormVeldTabel"]?.ToString() + "'";
                DataTable dtFormulierVelden = FormulierVelden.Select(Filter).CopyToDataTable();
                string sqlInsert = "Insert into " + TabelNaam + "(";
                string sqlValues = ") Values (";
                string sqlUpdate = ") On duplicate key update ";
                int RegelFormulierVelden = 0;
                for (int i = 0; i < dtFormulierVelden.Rows.Count; i++)
                {
                    if (!ZoekControl(frm, dtFormulierVelden.Rows[i]["FormVeldFormVeld"].ToString()))
                    {
                        if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                        {
                            ZendatixMessageBoxNew.Show("Control " + dtFormulierVelden.Rows[i]["FormVeldFormVeld"].ToString() + " niet gevonden, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                        continue;
                    }
                    string TabelVeldNaam = dtFormulierVelden.Rows[i]["FormVeldTabelVeld"].ToString();
                    if (TabelVeldNaam != VeldNaamAutoNumber || pubCurrentControl.Text != "")
                    {
                        if (RegelFormulierVelden > 0)
                        {
                            sqlInsert += ", ";
                            sqlValues += ", ";
                        }
                        sqlInsert += TabelVeldNaam;
                        RegelFormulierVelden++;
                    }
                    if (sqlUpdate.Length > 26)
                    {
                        sqlUpdate += ", ";
                    }
                    // Only the definition flag chooses the date branch here; the control type is
                    // not checked.
                    if (dtFormulierVelden.Rows[i]["FormDatumVeld"].ToString() == "1")
                    {
                        if (pubCurrentControl.Text == "")
                        {
                            sqlValues += "null";
                            sqlUpdate += TabelVeldNaam + " = null";
                        }
                        else
                        {
                            string DatumString = ZendatixMySql.MaakMySqlDatumTijd(Convert.ToDateTime(DateTime.Now));
                            try
                            {
                                DateTime tmDatum = Convert.ToDateTime(pubCurrentControl.Text);
                                DatumString = ZendatixMySql.MaakMySqlDatumTijd(tmDatum);
                            }
                            catch
                            {
                                try
                                {
                                    // Drops everything after the tenth character, such as a time
                                    // part. Text shorter than ten characters throws and ends in
                                    // the report below.
                                    DateTime tmDatum = Convert.ToDateTime(pubCurrentControl.Text.Substring(0, 10));
                                    DatumString = ZendatixMySql.MaakMySqlDatumTijd(tmDatum);
                                    if (Program.ZendatixMedewerker)
                                    {
                                        ZendatixMessageBoxNew.Show("Conversie datum gelukt met de eerste 10 tekens", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                                    }
                                }
                                catch
                                {
                                    string f = "In functie SaveStamGegevensAsync2014 is op regel " + i.ToString() + " geprobeerd een datumveld te converteren naar een datetime\r\nde waarde van het veld is:" + pubCurrentControl.Text + "\r\n" +
                                        " De naam van het veld is " + pubCurrentControl.Name + "de naam van het formulier is " + frm.Name;
                                    for (int j = 0; j < dtFormulierVelden.Rows.Count; j++)
                                    {
                                        f = f + "\r\n" + j.ToString() + ", " + dtFormulierVelden.Rows[j]["FormDatumVeld"].ToString() + ", " + dtFormulierVelden.Rows[j]["FormVeldFormVeld"].ToString() + ", " + dtFormulierVelden.Rows[j]["FormVeldTabelVeld"].ToString();
                                    }
                                    await ZendatixFoutmeldingAsync(f, "SaveStamgegevens2014", "Conversie textbox.text naar datetime");
                                }
                            }
                            sqlValues += DatumString;
                            sqlUpdate += TabelVeldNaam + " = " + DatumString;
                        }
                    }
                    else if (dtFormulierVelden.Rows[i]["FormCheckBox"].ToString() == "1")
                    {
                        CheckBox ckxCheckBox = (CheckBox)pubCurrentControl;
                        sqlValues += ckxCheckBox.Checked;
                        sqlUpdate += TabelVeldNaam + " = " + ckxCheckBox.Checked;
                    }
                    else if (dtFormulierVelden.Rows[i]["FormDouble"].ToString() == "1" || pubCurrentControl is ZendatixTextBox && ((ZendatixTextBox)pubCurrentControl).ZendatixDoubleVeld)
                    {
                        String DoubleString = "0.00";
                        try
                        {
                            DoubleString = Convert.ToDouble((pubCurrentControl.Text), CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                            if (Program.ZendatixMedewerker)
                            {
                                ZendatixMessageBoxNew.Show(pubCurrentControl.Name + " was verwacht een double value te bevatten, conversie lukt niet, dus waarde 0 wordt gebruikt", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                            }
                        }
                        sqlValues += DoubleString;
                        // Key fields go into the value list but not into the update clause, and
                        // the separator already added for them is removed.
                        if (dtFormulierVelden.Rows[i]["FormKeyVeld"].ToString() != "1")
                        {
                            sqlUpdate += TabelVeldNaam + " = " + DoubleString;
                        }
                        else if (sqlUpdate.EndsWith(", ", StringComparison.Ordinal))
                        {
                            sqlUpdate = sqlUpdate.Substring(0, sqlUpdate.Length - 2);
                        }
                    }
                    else
                    {
                        if (VeldNaamAutoNumber != TabelVeldNaam || pubCurrentControl.Text != "")
                        {
                            sqlValues = sqlValues + MySqlTekstWaarde(pubCurrentControl.Text);
                        }
                        if (dtFormulierVelden.Rows[i]["FormKeyVeld"].ToString() != "1")
                        {
                            sqlUpdate = sqlUpdate + TabelVeldNaam + " =  " + MySqlTekstWaarde(pubCurrentControl.Text);
                        }
                        else
                        {
                            // A comma at the second-last position means the clause ends with the
                            // ", " separator, which is then cut off.
                            int Cd = sqlUpdate.LastIndexOf(",");
                            if (Cd == sqlUpdate.Length - 2)
                            {
                                sqlUpdate = sqlUpdate.Substring(0, Cd);
                            }
                        }
                    }
                }
                sqlInsert += sqlValues + sqlUpdate;
                // Checks the last non-blank character, so a statement ending in ", " is found and
                // cut at its last comma; for example "... a = 1, " becomes "... a = 1".
                if (sqlInsert.Substring(sqlInsert.Trim().Length - 1, 1) == ",")
                    {
                    sqlInsert = sqlInsert.Substring(0, sqlInsert.LastIndexOf(","));

                }
                // Runs once per table; a failure returns false, and the statements for earlier
                // tables have already been executed.
                if (!await ZendatixMySql.RunSQLAsync(sqlInsert, "",  true, true, "Aanroepende functie niet ingesteld"))
                {
                    if (Program.ZendatixMedewerker)
                    {
                        Clipboard.SetText(sqlInsert);
                        ZendatixMessageBoxNew.Show("Updateresultaat false voor sql " + sqlInsert + "\r\nSQL naar clipboard weggeschreven", "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Wraps the text in double quotes, doubling backslashes and inner double quotes and
        /// writing NUL as \0; null becomes "". For a"b\c the result is "a""b\\c".
        /// </summary>
        private static string MySqlTekstWaarde(string waarde)
        {
            return "\"" + (waarde ?? "").Replace("\\", "\\\\").Replace("\"", "\"\"").Replace("\0", "\\0") + "\"";
        }
    }
}
