/*
 * Builds and runs MySQL statements for the application's forms and reports errors. The save
 * routine reads the table's column definitions and counts rows that match the key. It then builds
 * either an INSERT of every non-key field or, unless insert-only is asked for, an UPDATE of every
 * given field, formatting each value by its column type. Error reporting passes a message through
 * lists of known transient texts, then shows it, mails it and/or stores it as an insert into an
 * error table; a static counter limits mails and a static flag limits one notice. Smaller helpers
 * check an email address, resolve a combo box to a key, filter cached form-field rows, format
 * dates, replace accented letters, list grid columns and compute a simple week number.
 */
using RenteNix;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using Edneeis.Controls;

namespace RenteNix
{
    public partial class Formulieren
    {
        /// <summary>
        /// opent een database record, voegt in of werkt bij
        /// </summary>
        /// <param name="TabelNaam">Naam van de te openen tabel</param>
        /// <param name="SleutelVeldNaam">Veldnaam van het key veld (als er een duaal key in gebruik is, gebruik dan het eerste veld)</param>
        /// <param name="SleutelWaardeInt">Waarde van het sleutelveld indien dit integer is, anders 0</param>
        /// <param name="SleutelWaardeString">Waarde van het sleutelveld indien dit string is, anders leeg</param>
        /// <param name="TabelVelden">Velden in de tabel die bewaard moeten worden, bij een duaal sleutelveld moeten deze blijven staan, het eerste veld moet het normale sleutelveld zijn</param>
        /// <param name="TabelWaarden">Waarden die bewaard moeten  worden, in de volgorde van TabelVelden zoals net genoemd</param>
        /// <param name="AlleenToevoegen">Alleen het record toevoegen als het nog niet bestaat, een bestaand record niet bijwerken</param>
        public static async Task<bool>  BewaarGegevensAsync(string TabelNaam, string SleutelVeldNaam, int SleutelWaardeInt, string SleutelWaardeString, string[] TabelVelden, string[] TabelWaarden, bool AlleenToevoegen)
        {

            // The column listing gives each field's MySQL type and its Null flag, and later
            // lookups select rows by their Field column. Every name in TabelVelden must appear
            // here, because the first matching row is always indexed.
            DataTable TabelDefinitie = await ZendatixMySql.dtAlgemeenAsync("Show Columns in " + TabelNaam, "", "Terug", false);
            string sql = "";
            // An empty string key means the integer key is used, so a string key of "" can't be
            // looked up as text. Example: SleutelWaardeInt 12 with SleutelWaardeString "" gives
            // "... where (((T.Id) = 12));".
            if (SleutelWaardeString == "")
            {
                sql = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + SleutelVeldNaam + ") = " + SleutelWaardeInt.ToString() + "));";
            }
            else
            {
                // A string key is wrapped in single quotes; the same choice between integer and
                // string is made again for the insert values and for the update's where clause.
                sql = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + SleutelVeldNaam + ") = '" + SleutelWaardeString + "'));";
            }

            string sqlBewaarGegevens;

            // Only a count of exactly zero leads to an insert; one or more matching rows lead to
            // the update branch.
            if (await ZendatixMySql.QueryScalarAsync(sql, "") == 0)
            {//Nieuwe waarde, toevoegen
                string sqlSleutel = "";
                string sqlWaarde = "";
                sqlBewaarGegevens = "Insert into " + TabelNaam + "(";
                // The key column and its value always open the column and value lists, so the loop
                // below skips the key field to avoid naming it twice.
                sqlSleutel = SleutelVeldNaam + ", ";
                if (SleutelWaardeString == "")
                {
                    sqlWaarde = SleutelWaardeInt.ToString() + ",";
                }
                else
                {
                    sqlWaarde = "'" + SleutelWaardeString + "',";
                }

                for (int i = 0; i < TabelVelden.Length; i++)
                {
                    // The comparison is exact and case-sensitive, so a key field spelled
                    // differently in TabelVelden would be added a second time.
                    if (TabelVelden[i] != SleutelVeldNaam)
                    {
                        sqlSleutel = sqlSleutel + " " + TabelVelden[i] + ",";
                        // The name is trimmed for the definition lookup but added to the column
                        // list untrimmed.
                        string Filter = "Field = '" + TabelVelden[i].Trim() + "'";
                        DataRow[] drVeld = TabelDefinitie.Select(Filter);
                        string waarde = drVeld[0]["Type"].ToString();
                        if (waarde == "date")
                        {
                            // The literal two-quote text "''" and null both mean "no date" and
                            // become SQL null; other values go through the helper's date
                            // formatting.
                            if (TabelWaarden[i] == "''" || TabelWaarden[i] == null)
                            {
                                sqlWaarde = sqlWaarde + "null,";
                            }
                            else
                            {
                                sqlWaarde = sqlWaarde + " " + ZendatixMySql.MaakMySqlDatum(TabelWaarden[i]) + ",";
                            }
                        }
                        else if (waarde == "datetime")
                        {
                            if (TabelWaarden[i] == "''" || TabelWaarden[i] == null)
                            {
                                sqlWaarde = sqlWaarde + "null,";
                            }
                            else
                            {
                                sqlWaarde = sqlWaarde + " " + TabelWaarden[i] + ",";
                            }
                        }
                        else if (waarde == "time")
                        {
                            if (TabelWaarden[i] == "''")
                            {
                                sqlWaarde = sqlWaarde + "null, ";
                            }
                            else
                            {
                                sqlWaarde = sqlWaarde + "'" + TabelWaarden[i] + "'" + ",";
                            }
                        }
                        else if (waarde.ToLower() == "text")
                        {
                            sqlWaarde = sqlWaarde + " \"" + EscapeQuotes(TabelWaarden[i].ToString()) + "\",";
                        }
                        else if (waarde.ToLower() == "double")
                        {
                            if (TabelWaarden[i] != null)
                            {
                                sqlWaarde = sqlWaarde + System.Convert.ToDouble(TabelWaarden[i]).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", ";
                            }
                            else
                            {
                                sqlWaarde = sqlWaarde + " ," ;
                            }
                        }
                        else if (waarde.ToLower().Contains("varchar"))
                        {
                            if (TabelWaarden[i].ToString() != "")
                            {
                                if (TabelWaarden[i].ToString().Substring(0, 1) == "'")
                                {
                                    sqlWaarde = sqlWaarde + TabelWaarden[i].ToString() + ",";
                                }
                                else
                                {
                                    sqlWaarde = sqlWaarde + " \"" + EscapeQuotes(TabelWaarden[i].ToString()) + "\"" + ",";
                                }
                            }
                            else
                            {
                                sqlWaarde = sqlWaarde + "''" + ",  ";
                            }
                        }
                        else if (waarde.ToLower() == "double" || waarde.ToLower() == "decimal(10,2)" || waarde.ToLower() == "decimal")
                        {
                            sqlWaarde = sqlWaarde + System.Convert.ToDouble(TabelWaarden[i]).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", ";
                        }
                        else if (waarde.Substring(0, 3).ToLower() == "int" || (waarde.PadRight(8, ' ')).Substring(0, 8).ToLower() == "smallint")
                        {
                            // A non-empty value is written as given; an empty one becomes null
                            // when the column allows it, and otherwise 0 after a message naming
                            // the field.
                            if (EscapeQuotes(TabelWaarden[i].ToString()).Length > 0)
                            {
                                sqlWaarde = sqlWaarde + TabelWaarden[i].ToString() + ",";
                            }
                            else if (drVeld[0]["Null"].ToString() == "YES")
                            {
                                sqlWaarde = sqlWaarde + "null,";
                            }
                            else
                            {
                                ZendatixMessageBoxNew.Show("Veld " + drVeld[0]["Field"].ToString() + " is niet ingegeven, maar mag niet null zijn, waarde 0 wordt gebruikt");
                                sqlWaarde = sqlWaarde + "0,";
                            }
                        }
                        else if (waarde.Substring(0, 4).ToLower() == "tiny")
                        {
                            if (TabelWaarden[i].ToString().ToLower() == "false" ||
                                TabelWaarden[i].ToString().ToLower() == "true")
                            { sqlWaarde = sqlWaarde + TabelWaarden[i].ToString() + ", "; }
                            else
                            {
                                sqlWaarde = sqlWaarde + System.Convert.ToBoolean(System.Convert.ToInt32(TabelWaarden[i])).ToString() + ", ";
                            }
                        }
                        else
                        {
                            sqlWaarde = sqlWaarde + " \"" + EscapeQuotes(TabelWaarden[i].ToString()) + "\"" + ",";
                        }
                    }
                }

                // Trim then TrimEnd(',') removes the separator left after the last entry. Example:
                // values "7, 3.5, " become "7, 3.5". The variable sqlSleutel is reused here to
                // hold the whole INSERT statement.
                sqlSleutel = sqlBewaarGegevens + sqlSleutel.Trim().TrimEnd(',') + ") VALUES (" + sqlWaarde.Trim().TrimEnd(',') + ");";

                // A failed insert is swallowed: the statement goes to the clipboard and a message
                // box only for debug or staff users, and the method still returns true.
                try
                {
                    await ZendatixMySql.RunSQLAsync(sqlSleutel, "", true, true, "RenteNix.Formulieren.BewaarGegevensAsync");
                }
                catch
                {
                    if (Program.ShowDebugMessages || Program.ZendatixMedewerker)
                    {
                        System.Windows.Forms.Clipboard.SetText(sqlSleutel); ZendatixMessageBoxNew.Show("Uitvoeren SQL niet gelukt \r\n " + sqlSleutel);
                    }
                }
            }
            else
            {
                // With AlleenToevoegen set, an existing record is left as it is and no statement
                // runs.
                if (!AlleenToevoegen)
                {//Record bestaat al, bijwerken 
                    sqlBewaarGegevens = "Update " + TabelNaam + " SET ";
                    // Unlike the insert loop, no field is skipped, so a key field listed in
                    // TabelVelden is also written in the SET list.
                    for (int i = 0; i < TabelVelden.Length; i++)
                    {
                        sqlBewaarGegevens = sqlBewaarGegevens + " " + TabelVelden[i] + "  = " ;
                        // The field name is used untrimmed for this lookup, unlike in the insert
                        // path.
                        string waarde = TabelDefinitie.Select("Field = '" + TabelVelden[i] + "'")[0]["Type"].ToString();
                        // A bare "int" is renamed so it reaches the "int(11)" branch below; other
                        // integer types such as "bigint(20)" reach the final single-quoted branch
                        // instead.
                        if (waarde.ToLower() == "int")
                        {
                            waarde = "int(11)";
                        }
                        // The later branches compare four-character prefixes, so a shorter type
                        // name is reported; the message does not stop the loop.
                        if (waarde.Length < 4)
                        {
                            ZendatixMessageBoxNew.Show("Tabelveldtype " + waarde + " korter dan 4 tekens, waarschuw Zendatix Consultancy");
                        }
                        // Unlike the insert path, date values are written exactly as passed, so
                        // the caller supplies them already formatted and quoted.
                        if (waarde == "date")
                        {
                            if ((TabelWaarden[i] == "''") || (TabelWaarden[i] == null))
                            {
                                sqlBewaarGegevens = sqlBewaarGegevens + "null , ";
                            }
                            else
                            {
                                sqlBewaarGegevens = sqlBewaarGegevens + " " + TabelWaarden[i] + ",";
                            }
                        }
                        else if (waarde == "datetime")
                        {
                            if ((TabelWaarden[i] == "''") || (TabelWaarden[i] == null))
                            {
                                sqlBewaarGegevens = sqlBewaarGegevens + "null , ";
                            }
                            else
                            {
                                sqlBewaarGegevens = sqlBewaarGegevens + " " + TabelWaarden[i] + ",";
                            }
                        }
                        else if (waarde.ToLower() == "double" || waarde.ToLower() == "decimal(10,2)" || waarde.ToLower() == "decimal")
                        {
                            sqlBewaarGegevens = sqlBewaarGegevens + System.Convert.ToDouble(TabelWaarden[i]).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", ";
                        }
                        else if (waarde == "time")
                        {
                            if ((TabelWaarden[i] == "''") || (TabelWaarden[i] == null))
                            {
                                sqlBewaarGegevens = sqlBewaarGegevens + "null , ";
                            }
                            else
                            {
                                sqlBewaarGegevens = sqlBewaarGegevens + " '" + TabelWaarden[i] + "',";
                            }
                        }
                        else if (waarde.Substring(0, 4).ToLower() == "tiny")
                        {
                            if (TabelWaarden[i].ToString() == "")
                            {
                                sqlBewaarGegevens = sqlBewaarGegevens + "false, ";
                            }

                            else if (TabelWaarden[i].ToString().ToLower() == "true" ||
                                TabelWaarden[i].ToString().ToLower() == "false")
                            { sqlBewaarGegevens = sqlBewaarGegevens + TabelWaarden[i].ToString() + ",  "; }
                            else
                            {
                                sqlBewaarGegevens = sqlBewaarGegevens + System.Convert.ToBoolean(System.Convert.ToInt32(TabelWaarden[i])).ToString() + ", ";
                            }
                        }
                        else if (waarde.Substring(0, 4).ToLower() == "varc" || waarde.Substring(0, 4).ToLower() == "text")
                        {
                            if (TabelWaarden[i].ToString() != "")
                            {
                                if (TabelWaarden[i].ToString().Substring(0, 1) == "'")
                                {
                                    sqlBewaarGegevens = sqlBewaarGegevens + TabelWaarden[i].ToString() + ",";
                                }
                                else
                                {
                                    sqlBewaarGegevens = sqlBewaarGegevens + " \"" + EscapeQuotes(TabelWaarden[i].ToString()) + "\"" + ",";
                                }
                            }
                            else
                            {
                                sqlBewaarGegevens = sqlBewaarGegevens + "''" + ",  ";
                            }
                        }
                        else if (waarde == "int(11)")
                        {
                            if (TabelWaarden[i].ToString() == "")
                            {
                                sqlBewaarGegevens = sqlBewaarGegevens + "null, ";
                            }
                            else
                            {
                                sqlBewaarGegevens = sqlBewaarGegevens + TabelWaarden[i].ToString() + ", ";
                            }
                        }
                        else
                        {
                            sqlBewaarGegevens = sqlBewaarGegevens + "'" + EscapeQuotes(TabelWaarden[i])  + "'" + ",";
                        }

                    }

                    // The trailing separator is trimmed before the where clause, and the key is
                    // compared as a number or a quoted string by the same empty-string rule as the
                    // count query.
                    if (SleutelWaardeString.Length == 0)
                    {
                        sqlBewaarGegevens = sqlBewaarGegevens.Trim().TrimEnd(',') + " where " + SleutelVeldNaam + " = " + SleutelWaardeInt.ToString();
                    }
                    else
                    {
                        sqlBewaarGegevens = sqlBewaarGegevens.Trim().TrimEnd(',') + " where " + SleutelVeldNaam + " = '" + SleutelWaardeString + "'";
                    }

                    // Unlike the insert, this call is not wrapped in a try block, so its
                    // exceptions reach the caller.
                    await ZendatixMySql.RunSQLAsync(sqlBewaarGegevens, "", true, true, "RenteNix.Formulieren.BewaarGegevensAsync");
                }
            }
            // Every path that finishes returns true, including an insert that failed or an
            // existing record that was skipped.
            return true;
        }
        public static bool CheckEmailAdres(string EmailAdres)
        {
            // Only the first "@" is considered.
            int n = EmailAdres.IndexOf("@");

            // A result below 1 means there is no "@" at all (-1) or that it is the first character
            // (0).
            if (n < 1)
            {
                ZendatixMessageBoxNew.Show("Emailadres " + EmailAdres + " is geen geldig emailadres (er komt geen @ in voor)");
                return false;
            }

            if (EmailAdres.Substring(n).IndexOf(".") < 2)
            {
                ZendatixMessageBoxNew.Show("Emailadres " + EmailAdres + " is geen geldig emailadres (geen . na het @)");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Controleer MultiColumnCombo box op key of waarde
        /// 1. Als er geen rij geselecteerd is bij MCB, maar wel een knippeltekst, vraag dan of bij te voegen aan de tabel
        /// 2. Als de tabel bevraagd kan worden op de geselecteerde tekst, of op de key, toon dan het gevonden record en laat het sleutelveld actief
        /// 3. Eventueel kan er een formuliertog worden aangeroepen (waarbij formulier instanties als object worden overgegeven en Formulier().ShowDialog wordt aangeroepen)
        /// </summary>
        /// <param name="mcbTeControleren">MCB om te controleren</param>
        /// <param name="TeVergelijkenVeld">Tabelveld om op te zoeken</param>
        /// <param name="FormulierStamgegeven">Com979_Tabellenformulier</param>
        /// <param name="TextVeldOpFormulierStamgegeven">SISBTabelText.Text</param>
        /// <param name="SleutelVeldOpFormulierStamgegeven">SISBTabelCode.Text</param>
        /// <param name="ClientTabelNummer">Clienttabelnummer</param>
        /// <param name="SysteemTabelVolgnummer">laagst haalbare waarde voor nieuw te bewaren nummer</param>
        public static async Task<int> mcbControleInt(
            MultiColumnComboBox mcbTeControleren, 
            string TeVergelijkenVeld, 
            Form FormulierStamgegeven, 
            string TextVeldOpFormulierStamgegeven, 
            string SleutelVeldOpFormulierStamgegeven, 
            int ClientTabelNummer, 
            int SysteemTabelVolgnummer, 
            string ConnectString, 
            string ApplicatiePrefix, 
            int AantalCijfersClientTabel)
        {
            string TekstInMCB = mcbTeControleren.Text;
            // A null SelectedValue converts to 0, so "nothing selected" and a key of 0 are handled
            // alike.
            int WaardeInMCB = System.Convert.ToInt32(mcbTeControleren.SelectedValue);

            // Typed text with no selected key starts the add flow; in every other case the
            // selected key is returned.
            if (TekstInMCB != null && WaardeInMCB == 0)
            {
                if (ZendatixMessageBoxNew.Show("Wilt u waarde " + TekstInMCB + " toevoegen ? ", "Waarde Toevoegen",
                MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return 0;
                }
                else
                {
                    // The combo's DataSource must be a DataTable; it is searched for a row whose
                    // TeVergelijkenVeld equals the typed text, in case the text already exists.
                    DataRow[] drVinden = ((DataTable)mcbTeControleren.DataSource).Select(TeVergelijkenVeld + " = '" + TekstInMCB + "'");
                    if (drVinden.Length == 0)
                    {
                        // The two target controls are found by name in the form's top-level
                        // Controls, prefilled with the text and a new number from the system
                        // table, and then the form is shown modally.
                        FormulierStamgegeven.Controls[TextVeldOpFormulierStamgegeven].Text = TekstInMCB;
                        int a = await SysteemTabel.HaalSysteemTabelIntAsync(ClientTabelNummer, SysteemTabelVolgnummer, ApplicatiePrefix, AantalCijfersClientTabel);
                        FormulierStamgegeven.Controls[SleutelVeldOpFormulierStamgegeven].Text = a.ToString();
                        FormulierStamgegeven.ShowDialog();
                        // The form is disposed after its dialog closes, so the instance passed in
                        // can't be shown again; the new number is returned whatever the dialog
                        // result.
                        FormulierStamgegeven.Dispose();
                        return a;
                    }
                    else
                    {
                        // An existing row's first column is taken as its key.
                        return System.Convert.ToInt32(drVinden[0][0]);
                    }
                }
            }
            else
            {
                return WaardeInMCB;
            }
        }
        public static async Task<DataTable> ZoekFormulierVelden(string FormulierNaam, string TabelNaam)
        {

            // The form-field table is loaded from the database only while the cached table is
            // empty; later calls filter it in memory.
            if (dtAlleFormulierVelden.Rows.Count == 0)
            {
                dtAlleFormulierVelden = await ZendatixMySql.dtAlgemeenAsync("select * from " + Program.ApplicatiePrefix + "ccFormulierVelden", "", "Terug", false);
            }

            string Filter = "";
            try
            {
                if (TabelNaam == "")
                {
                    Filter = "FormVeldFormulier = '" + FormulierNaam + "'";
                }
                else
                {
                    Filter = "FormVeldFormulier = '" + FormulierNaam + "' and FormVeldTabel = '" + TabelNaam.Trim() + "'";
                }

                DataRow[] dr = dtAlleFormulierVelden.Select(Filter);
                // An upper bound above -1 means at least one row matched; the check is needed
                // because CopyToDataTable throws on an empty row set.
                if (dr.GetUpperBound(0) > -1)
                {
                    return dr.CopyToDataTable();
                }
                else
                {
                    return new DataTable();
                }
            }
            catch (Exception ex)
            {
                // For staff or debug users the failing filter goes to the clipboard and a message
                // box; every caller still gets an empty table.
                if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                {
                    System.Windows.Forms.Clipboard.SetText(Filter);
                    ZendatixMessageBoxNew.Show(ex.Message + "\r\nSQL tekts op clipboard gezet\r\n" + Filter);
                }
                return new DataTable();
            }
        }
       
        public static string MaakMySqlDatum(DateTime? Datum, string DatumString, bool InclusiefEnkelQuote)
        {
            string DatumMySQLString = "";
            string s = "";
            // Without a DateTime, the string is parsed with the current culture first and the
            // invariant culture second; if both fail, a message is shown and "" is returned.
            if (!Datum.HasValue)
            {
                try
                {
                    DateTime txtDatumDate = System.Convert.ToDateTime(DatumString);
                    // Month and day are padded to two digits, so month 3 and day 7 come out as
                    // "03" and "07" after the year and a dash.
                    DatumMySQLString = txtDatumDate.Year.ToString() + "-" + txtDatumDate.Month.ToString().PadLeft(2, '0') + "-" + txtDatumDate.Day.ToString().PadLeft(2, '0');
                }
                catch
                {
                    try
                    {
                        DateTime txtDatumDate = System.Convert.ToDateTime(DatumString, System.Globalization.CultureInfo.InvariantCulture);
                        DatumMySQLString = txtDatumDate.Year.ToString() + "-" + txtDatumDate.Month.ToString().PadLeft(2, '0') + "-" + txtDatumDate.Day.ToString().PadLeft(2, '0');
                    }
                    catch
                    {
                        ZendatixMessageBoxNew.Show("U heeft geen geldige datum ingevoerd");
                        return s;
                    }
                }
            }
            else
            {
                DateTime txtDatumDate = System.Convert.ToDateTime(Datum);
                DatumMySQLString = txtDatumDate.Year.ToString() + "-" + txtDatumDate.Month.ToString().PadLeft(2, '0') + "-" + txtDatumDate.Day.ToString().PadLeft(2, '0');
            }
            // The single quotes are added only on request, so the result can be placed straight
            // into SQL or used bare.
            if (InclusiefEnkelQuote)
            {
                DatumMySQLString = "'" + DatumMySQLString + "'";
            }
            return DatumMySQLString;
        }

        public static string VervangSpecialeTekens(string Origineel)
        {
            var newString = new StringBuilder();
            // Each listed lowercase accented letter becomes its plain letter and a backtick
            // becomes a single quote; uppercase accented letters and all other characters are
            // copied unchanged.
            for (int i = 0; i < Origineel.Length; i++)
            {
                if (Origineel[i] == 'é' || Origineel[i] == 'è')
                {
                    newString.Append("e");
                }
                else if (Origineel[i] == '`')
                {
                    newString.Append("'");
                }
                else if (Origineel[i] == 'ö')
                {
                    newString.Append("o");
                }
                else if (Origineel[i] == 'ï')
                {
                    newString.Append("i");
                }
                else if (Origineel[i] == 'ë')
                {
                    newString.Append("e");
                }
                else if (Origineel[i] == 'ä')
                {
                    newString.Append("a");
                }
                else if (Origineel[i] == 'ü')
                {
                    newString.Append("u");
                }
                else if (Origineel[i] == 'ş')
                {
                    newString.Append("s");
                }
                else
                {
                    newString.Append(Origineel[i]);
                }
            }
            return newString.ToString();
        }

        public static async Task<bool> ZendatixFoutmeldingAsync(string Foutmelding, string Module, string FoutOmschrijving)
        {

            // Connection and timeout texts are dropped silently; the method returns true on every
            // path.
            if (Foutmelding.IndexOf("Timeout in IO operation") > -1 ||
                Foutmelding.IndexOf("Reading from the stream has failed.") > -1 ||
                Foutmelding.IndexOf("The Command Timeout expired before the operation completed.") > -1)
            {
                return true;
            }

            // With no application prefix set, nothing is shown, mailed or stored.
            if (Program.ApplicatiePrefix == "")
            {
                return true;
            }
            if (TestFoutmeldingNietVersturen(Foutmelding))
            {
                return true;
            }

            // A missing log table is reported at most once per run, and only to staff, through the
            // static flag; the message itself is dropped.
            if (Foutmelding.IndexOf("LogSQL' doesn't exist") > -1)
            {//Tabel LogSQL is niet aanwezig, alleen de eerste keer melden 
                if (Program.ZendatixMedewerker && !MededelingLogSQLBestaatNietGegeven)
                {
                    MessageBox.Show("Tabel LogSQL bestaat niet, maak deze nog aan via TabelOnderhoud");
                    MededelingLogSQLBestaatNietGegeven = true;
                }
                return true;
            }
            // Errors that mention these three log tables are dropped without a message.
            if (Foutmelding.IndexOf("AgendaDatumLog") > -1)
            {
                return true;
            }
            if (Foutmelding.IndexOf("LogPatientZoek") > -1)
            {
                return true;
            }
            if (Foutmelding.IndexOf("LogZSTGeenZA") > -1)
            {
                return true;
            }
            // Staff users only see the message; for others it is mailed, then stored.
            if (Program.ZendatixMedewerker)
            {

                ZendatixMessageBoxNew.Show(Foutmelding, "Zendatix mededeling, module:" + Module);

            }
            else
            {
                if (!Program.ZendatixMedewerker)
                {
                    // The mailing step returns the message enriched with context, and that
                    // enriched text is what gets stored.
                    Foutmelding = await ZendatixFoutmeldingMailen(Foutmelding, Module, FoutOmschrijving);
                }
                try
                {
                    // The insert text comes from ZendatixFoutmeldingBewaren and runs with the
                    // program's connection string; errors are caught and ignored.
                    ZendatixMySql.RunSQLAsync(await ZendatixFoutmeldingBewaren(Foutmelding, Module, FoutOmschrijving), Program.ConnectString, false, true, "Aanroepende functie niet ingesteld");
                }
                catch { }
            }
            return true;
        }

        private static bool TestFoutmeldingNietVersturen(string Foutmelding)
        {
            // The list is rebuilt on each call; a match on any entry (case-sensitive) means the
            // error is neither mailed nor stored by the callers that check it.
            List<string> StringsThatCausesFouMeldingNietTeMailen = new List<string>();
            StringsThatCausesFouMeldingNietTeMailen.Add("Fatal error encountered during command execution");
            StringsThatCausesFouMeldingNietTeMailen.Add("The timeout period elapsed prior to completion of the operation or the server is not responding");
            StringsThatCausesFouMeldingNietTeMailen.Add("Kan geen gegevens lezen uit de transportverbinding");
            StringsThatCausesFouMeldingNietTeMailen.Add("Fatal error encountered during data read");
            StringsThatCausesFouMeldingNietTeMailen.Add("Reading from the stream has failed");
            StringsThatCausesFouMeldingNietTeMailen.Add("Timeout in IO operation");

            for (int i = 0; i < StringsThatCausesFouMeldingNietTeMailen.Count; i++)
            {
                if (Foutmelding.IndexOf(StringsThatCausesFouMeldingNietTeMailen[i]) > -1)
                {
                    return true;
                }
            }
            return false;
        }
        private static async Task<string> ZendatixFoutmeldingBewaren(string Foutmelding, string Module, string FoutOmschrijving)
        {
            // The error number comes from the system table counter of the current branch.
            int  nr = await SysteemTabel.HaalSysteemTabelIntOpNaam(Program.Vestiging , "Foutmeldingnummer", 1) ;
            string vw = Program.VestigingString;
            // Branch -1 uses "cc" in the table name, giving the application prefix + "cc" +
            // "Foutmeldingen".
            if (Program.Vestiging == -1) { vw = "cc"; }
            // Single quotes become backticks because the message and description are placed in
            // double quotes inside the statement; messages longer than 10000 characters are cut to
            // that length.
            Foutmelding = Foutmelding.Replace('\'', '`');
            if (Foutmelding.Length > 10000)
            {
                Foutmelding = Foutmelding.Substring(0, 10000); 
            }
            // The last column is always written as true, and the time is formatted by the helper
            // with its quotes included.
            return "Insert into " + Program.ApplicatiePrefix + vw + "Foutmeldingen (Foutmeldingnummer, Datum, Module, Message, Gebruiker, FoutOmschrijving, FormulierNaam, Computer, MailAanZendatix) values (" +
                nr.ToString() + ", " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ", '" + Module + "', \"" + Foutmelding + "\", '" +
                Program.Gebruiker + "', \"" + FoutOmschrijving.Replace('\'', '`') + "\", '" + Program.pubLastActivatedForm + "', '" + System.Environment.MachineName + "', true);";
        }
        private static async Task<string> ZendatixFoutmeldingMailen(string Foutmelding, string Module, string FoutOmschrijving)
        {
            // Filtered messages are not mailed, and the text "Niet verzonden" is returned in place
            // of the message.
            if (TestFoutmeldingNietVersturen(Foutmelding))
            {
                return "Niet verzonden";
            }

            try
            {
                string EnvButtonName = "Environmentbutton nog niet ingesteld";
                // The button name comes from an environment variable and falls back to a
                // placeholder text when it is not set.
                if (System.Environment.GetEnvironmentVariable("ZendatixButtonName") != null)
                {
                    EnvButtonName = System.Environment.GetEnvironmentVariable("ZendatixButtonName");
                }
                Foutmelding = "Deze mail is afkomstig van RenteNix.Formulieren.ZendatixFoutmeldingAsync\r\n\r\n" +
                "De parameters van deze foutmelding zijn als volgt:" + "\r\n" +
                " Module: " + Module + " \r\n" +
                "Foutomschrijving: " + FoutOmschrijving + " \r\nFormuliernaam: " + Program.pubLastActivatedForm + 
                " \r\nButton (Environment) " + EnvButtonName.ToString() + 
                "\r\nButton (pubLastClickButton) : " + Program.pubLastClickedButton  +
                "\r\n\r\nDe foutmelding luidt als volgt:\r\n " + (Foutmelding);
                // Reading the clipboard can throw, so it has its own try block; a failure only
                // leaves the clipboard section out.
                try
                {
                    Foutmelding = Foutmelding + "\r\n\r\nInhoud Clipboard:\r\n" + System.Windows.Forms.Clipboard.GetText().ToString();
                }
                catch { }
                // Environment variables that are not set add nothing after their labels; the
                // current stack trace closes the body.
                Foutmelding = Foutmelding + "\r\n\r\nOmgevingsvariabelen:\r\nFormuliernaam = " +  System.Environment.GetEnvironmentVariable("ZendatixFormName") +  
                    "\r\nKnopnaam = " +  System.Environment.GetEnvironmentVariable("ZendatixButtonName") + 
                    "\r\nVariabeleinhoud = " +  System.Environment.GetEnvironmentVariable("ZendatixVariabeleInhoud") +
                    "\r\nDocument = " + System.Environment.GetEnvironmentVariable("ZendatixDocument") +
                    "\r\nSql = " + System.Environment.GetEnvironmentVariable("ZendatixSQLExecuted") +
                    "\r\n\r\n\r\nStacktrace:\r\n" + 
                    System.Environment.StackTrace.ToString();
                EMailObject objMail = new EMailObject();
                objMail.m_DirectTransmit = true;
                objMail.pubAfzender = "afzender@mailhost.example";
                objMail.pubGeadresseerde = "foutmeldingen@support.example";
                objMail.pubOnderwerp = "Foutmelding in " + Program.Applicatie + ", " + Computer.VersieNummer() + " bij gebruiker: " + Program.Gebruiker +  
                    " op computer: " + System.Environment.MachineName;
                objMail.pubInhoud = Foutmelding;
                // Sending stops once the static counter exceeds 10, and the user then sees the
                // subject instead; the counter rises only after a send has finished.
                if (prvErrorEmailsSent > 10)
                {
                    ZendatixMessageBoxNew.Show("Reeds 10 foutmeldingen aan Zendatix Consultancy gemaild, verdere foutmeldingen worden niet meer gestuurd.\r\nDeze foutmelding:\r\n" + objMail.pubOnderwerp);
                }
                else
                {
                    await objMail.Verstuur();
                    prvErrorEmailsSent++;
                }
            }
            catch { }
            // The enriched text is returned even when no mail was sent; if an exception occurs it
            // is swallowed and the text built so far is returned.
            return Foutmelding;
        }

        public static async Task<bool> ZendatixFoutmelding(string Foutmelding, string Module, string FoutOmschrijving)
        {

            // The same three timeout texts as in ZendatixFoutmeldingAsync are dropped without
            // further action.
            if (Foutmelding.IndexOf("Timeout in IO operation") > -1 ||
                Foutmelding.IndexOf("Reading from the stream has failed.") > -1 ||
                Foutmelding.IndexOf("The Command Timeout expired before the operation completed.") > -1)
            {
                return true;
            }

            // When message boxes are off or the program is not a forms application, the error is
            // mailed unchanged.
            if (!Program.pubToonMessageboxes || !Program.m_FormsApplication)
            {
                Foutmelding = await ZendatixFoutmeldingMailen(Foutmelding, Module, FoutOmschrijving) ;

            }
            else if (!Program.ZendatixMedewerker)
            {
                // Non-staff users get the user, branch and computer prepended before mailing.
                Foutmelding = "RenteNix.Formulieren.ZendatixFoutmelding\r\n" + Program.Gebruiker + ", Vestiging: " + Program.VestigingString +  ", Computer: " + System.Environment.MachineName + "\r\n" + Foutmelding;
                Foutmelding = await ZendatixFoutmeldingMailen(Foutmelding, Module, FoutOmschrijving);
                
            }
            else
            {
                // Staff see the message only when the helper says it should be shown to them;
                // nothing is mailed.
                if (ZendatixMySql.FoutmeldingTonenZendatixMedewerker(Foutmelding))
                {
                    ZendatixMessageBoxNew.Show("ZendatixMedewerker foutmelding\r\n" + Foutmelding + "\r\n\r\nModule:\r\n" + Module + "\r\n\r\nFoutomschrijving:\r\n" + FoutOmschrijving + "\r\n\r\nFormulierNaam:\r\n" + Program.pubLastActivatedForm);
                }
            }
            // Storing happens on every path that reaches here; double quotes become backticks
            // because the message goes inside double quotes. This call is not wrapped in a try
            // block.
            await ZendatixMySql.RunSQLAsync(await ZendatixFoutmeldingBewaren(Foutmelding.Replace("\"", "`"),Module, FoutOmschrijving), "", true, true, "Aanroepende functie niet ingesteld");
            return true;
        }
        public static void DocumentatieDGV(Form Formulier)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Kolom", typeof(int)));
            dt.Columns.Add(new DataColumn("Naam", typeof(string)));
            dt.Columns.Add(new DataColumn("Breedte", typeof(int)));
            dt.Columns.Add(new DataColumn("Type", typeof(string)));
            dt.Columns.Add(new DataColumn("Data", typeof(string)));

            // Only the form's top-level controls are searched, and a control matches only when its
            // runtime type name is exactly RenteNix.ZendatixDataGridView.
            for (int i = 0; i < Formulier.Controls.Count; i++)
            {
                if (Formulier.Controls[i].GetType().ToString() == "RenteNix.ZendatixDataGridView")
                {
                    ZendatixDataGridView dgv = (ZendatixDataGridView)Formulier.Controls[i];

                    // One row per column holds its index, name, width, column type and bound
                    // property; the index restarts at 0 for each grid.
                    for (int j = 0; j < dgv.Columns.Count; j++)
                    {
                        string t = dgv.Columns[j].GetType().ToString();
                        string n = dgv.Columns[j].Name.ToString();
                        int b = System.Convert.ToInt32(dgv.Columns[j].Width);
                        string src = dgv.Columns[j].DataPropertyName;
                        dt.Rows.Add(j, n, b, t, src);
                    }
                }
            }
            // The overview dialog opens only when at least one grid column was found; otherwise a
            // message is shown.
            if (dt.Rows.Count > 0)
            {
                FrmZendatixDocumentatieDGV v = new FrmZendatixDocumentatieDGV();
                v.pubdtKolommenDGV = dt;
                v.ShowDialog();
            }
            else
            {
                ZendatixMessageBoxNew.Show("Geen Zendatix Datagridview aangetroffen");
            }
        }
        public static int WeekNumber(DateTime Datum)
        {
            // Whole days since January 1 are divided by 7 with integer division, plus 1: days 1 to
            // 7 give week 1 and day 8 gives week 2. This differs from ISO week numbering.
            return ((int)Datum.Subtract(new DateTime(Datum.Year, 1, 1)).TotalDays / 7) + 1;
        }

        [Obsolete("Gebruik SQL functies in RenteNix.ZendatixMySQL", false)]
        public static async Task<bool> RunSQLAsync(string sql, string DebugEnvironment = "", bool ToonFoutmeldingen = true, string ConnectString = "", bool LogSQLInstructie = true)
        {

            try
            {
                // The statement is logged only after it succeeds; any exception returns false and
                // shows its text to staff users only.
                await ZendatixMySql.RunSQLAsync(sql, "", true, true, "Aanroepende functie niet ingesteld");
                if (LogSQLInstructie) {await ZendatixMySql.LogSQLAsync(sql, DebugEnvironment); }
            }
            catch (Exception ex)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Foutmelding " + ex.Message);
                }
                return false;
            }
            return true;
        }

        [Obsolete("Gebruik de RunSQL functies in RenteNix.ZendatixMySql (bij voorkeur de asynchrone versies", false)]
        public static bool RunSQL(string sql, bool ToonFoutmeldingen = true, string ConnectString = "", bool LogSQLFunctie = true)
        {
            // Passes only the SQL and connection string on and returns the helper's result.
            return ZendatixMySql.RunSQL(sql, ConnectString);
        }
        [Obsolete("Gebruik RenteNix.ZendatixMySQL.InvestigateLogSQL om deze variabelen automatisch te zetten", false)]
        private static async Task<bool> TestLogSQLVeld(string LogSQLVeldNaam, string LogSQLVariabeleNaam, string LogSQLVeldType)
        {
            // Reading at most one row is enough to get the LogSQL column list.
            DataTable dtLogSQLTest = ZendatixMySql.dtAlgemeen("Select * from LogSQL limit 0,1", Program.ConnectString, "");
            // If the column exists, staff are told to set the program variable, and true is
            // returned.
            if (dtLogSQLTest.Columns.Contains(LogSQLVeldNaam))
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Het veld " + LogSQLVeldNaam + " komt voor in de tabel LogSQL, de program variable " + LogSQLVariabeleNaam +
                        " staat echter op false, stel deze variabele in met SetProgramVariables");
                }
                return true;
            }
            else
            {
                // If the column is missing, staff users add it with ALTER TABLE using the given
                // type and get true; for other users nothing changes and false is returned.
                if (Program.ZendatixMedewerker)
                {
                    await ZendatixMySql.RunSQLAsync("ALTER TABLE LogSQL ADD " + LogSQLVeldNaam + " " + LogSQLVeldType.ToString(), Program.ConnectString, true, true, "Aanroepende functie niet ingesteld");
                    ZendatixMessageBoxNew.Show("Het veld " + LogSQLVeldNaam + " van type " + LogSQLVeldType + "  is toegevoegd aan LogSQL, voeg dit nog toe in tabelonderhoud en zet de variabele RenteNix.Program." +
                        LogSQLVariabeleNaam + " op true met SetProgramVariables");
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

    }
}
