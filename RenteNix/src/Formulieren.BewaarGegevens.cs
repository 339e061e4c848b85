/*
 * Saves ListBox-bound rows and single records into MySQL tables by building SQL text from arrays
 * of field names and values, and provides helpers that strip characters or escape quotes for such
 * SQL strings. BewaarListBox converts each row of the ListBox's DataTable according to the column
 * types listed in ccTabelVelden and appends the fixed velden2/Tabelwaarden2 pairs. It then inserts
 * the row under a new key from SysteemTabel, leaves it when a matching row already exists, or
 * deletes it when it was deselected. BewaarGegevens does insert-or-update for one record, choosing
 * per column from SHOW COLUMNS how to write the value.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using System.Data.OleDb;

namespace RenteNix
{
    public partial class Formulieren
    {
        /// <summary>
        /// Converts the ListBox rows with the same per-type rules as BewaarListBox, but takes the
        /// column types from information_schema on the server behind Connecstring, through
        /// dtAlgemeenAsync.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> BewaarListBoxAsync(string Connecstring,string TabelNaam, string SleutelVeldNaam, ListBox lstBox, 
            string[] velden, string[] velden2, string[] Tabelwaarden2, int SysteemTabelwaarde, bool SelectedItems, int Vestiging, bool AlleenToevoegen, 
            string ConnectstringRead, bool IsKeyValueString, string ApplicatiePrefix, int AantalCijfersClientTabel)
        {
            DataTable Dt1 = new DataTable();
            // With SelectedItems, a bool Selection column is added to the DataSource table and set
            // from lstBox.GetSelected, matching list item i to table row i.
            if (SelectedItems)
            {
                DataTable dt2 = (DataTable)lstBox.DataSource;;
                System.Data.DataColumn dc = new System.Data.DataColumn("Selection", typeof(bool));
                dt2.Columns.Add(dc);
                for (int i = 0; i < lstBox.Items.Count; i++)
                {
                    if (lstBox.GetSelected(i))
                    {
                        dt2.Rows[i]["Selection"] = true;
                    }
                    else
                    {
                        dt2.Rows[i]["Selection"] = false;
                    }
                }
                Dt1 = dt2;
                if (Dt1 == null)
                {
                    return true;
                }
            }
            else
            {
                Dt1 = (DataTable)lstBox.DataSource;
            }
            // Keeps everything before the first "database" in Connecstring and appends
            // database=information_schema, so the column query runs on the same server. IndexOf is
            // case-sensitive and its -1 makes Substring throw, so the string must contain the
            // lower-case word database.
            string MyConnString = Connecstring.Substring(0, Connecstring.IndexOf("database")) + "database=information_schema";
            // information_schema.columns supplies Column_name and Data_Type for each column of
            // TabelNaam.
            DataTable TabelVelden =  await ZendatixMySql.dtAlgemeenAsync("Select * from columns where table_name = " + "'" + TabelNaam + "';", MyConnString, "Terug", false);
            for (int j = 0; j < Dt1.Rows.Count; j++)
            {
                string[] Tabelwaarden2006 = new string[velden.Length];
                for (int i = 0; i < velden.Length; i++)
                {
                    string Filterveld2 = "Column_name = '" + velden[i] + "'";
                    // Every name in velden needs a matching row in TabelVelden, or Select(...)[0]
                    // throws.
                    string Veldsoort = TabelVelden.Select(Filterveld2)[0]["Data_Type"].ToString().ToLower();
                    if (Veldsoort == "date" || Veldsoort == "datetime")
                    {
                        if (Dt1.Rows[j][velden[i].ToString()].ToString() == "")
                        {
                            Tabelwaarden2006[i] = null;
                        }
                        else
                        {
                            Tabelwaarden2006[i] = MaakMySqlDatum(null, Dt1.Rows[j][velden[i]].ToString().Substring(0,10), true);
                        }
                    }
                    else if (velden[i].ToString().ToLower().IndexOf("tijd") > -1)
                    {
                            Tabelwaarden2006[i] = Dt1.Rows[j][velden[i]].ToString();
                    }
                    else if (velden[i].ToLower() == "string")
                    {
                        Tabelwaarden2006[i] = Dt1.Rows[j][velden[i]].ToString();
                    }
                    else if (Veldsoort == "double"  || Veldsoort == "decimal")
                    {
                        if (Dt1.Rows[j][velden[i]].ToString() != "")
                        {
                            // Parses the value as a double and formats it again in the current
                            // culture; with a Dutch culture, 3,50 becomes 3,5. An empty value
                            // becomes 0.
                            Tabelwaarden2006[i] = Convert.ToDouble(Dt1.Rows[j][velden[i]], CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            Tabelwaarden2006[i] = "0";
                        }
                    }
                    else if(Veldsoort=="tinyint")
                    {
                        string BoolWaarde = Dt1.Rows[j][velden[i]].ToString();
                        if(BoolWaarde=="")
                        {
                            Tabelwaarden2006[i] = "0";
                        }
                        else
                        {
                            Tabelwaarden2006[i] = BoolWaarde;
                        }
                    }
                    else
                    {
                        Tabelwaarden2006[i] = Dt1.Rows[j][velden[i]].ToString();
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Handles one DataSource row per pass: converts the named fields, appends the fixed pairs,
        /// then inserts the row if it is missing; with SelectedItems, deselected rows are deleted
        /// instead. List items and table rows are matched by index, so the ListBox must show the
        /// table rows in their own order. Connecstring is used only for the existence check and the
        /// delete; new rows go through BewaarGegevens.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> BewaarListBox(string Connecstring, string TabelNaam, string SleutelVeldNaam, ListBox lstBox,
           string[] velden, string[] velden2, string[] Tabelwaarden2, int SysteemTabelwaarde, bool SelectedItems, int Vestiging, bool AlleenToevoegen, bool IsKeyValueString, 
           string ApplicatiePrefix, int AantalCijfersClientTabel)
        {
            DataTable Dt1 = new DataTable();
            if (SelectedItems)
            {
                // The Selection column carries each row's selection state into the loop below and
                // is removed again at the end.
                DataTable dt2 = (DataTable)lstBox.DataSource; ;
                System.Data.DataColumn dc = new System.Data.DataColumn("Selection", typeof(bool));
                dt2.Columns.Add(dc);
                for (int i = 0; i < lstBox.Items.Count; i++)
                {
                    if (lstBox.GetSelected(i))
                    {
                        dt2.Rows[i]["Selection"] = true;
                    }
                    else
                    {
                        dt2.Rows[i]["Selection"] = false;
                    }
                }
                Dt1 = dt2;
                if (Dt1 == null)
                {
                    return true;
                }
            }
            else
            {
                Dt1 = (DataTable)lstBox.DataSource;
            }
            // Types come from the ccTabelVelden table under Program.ApplicatiePrefix, not from the
            // ApplicatiePrefix parameter, which is only passed on to SysteemTabel.
            System.Data.DataTable TabelVelden = ZendatixMySql.dtAlgemeen("Select * from " +
                Program.ApplicatiePrefix + "ccTabelVelden where TabelNaam = " + "'" + TabelNaam + "';", "", "", true);
            for (int j = 0; j < Dt1.Rows.Count; j++)
            {
                string[] Tabelwaarden2006 = new string[velden.Length];
                for (int i = 0; i < velden.Length; i++)
                {
                    string Filterveld2 = "Column_name = '" + velden[i] + "'";
                    // Data_Type is lower-cased before the comparisons below. A field in velden
                    // without a row in TabelVelden makes [0] throw.
                    string Veldsoort = TabelVelden.Select(Filterveld2)[0]["Data_Type"].ToString().ToLower();
                    // Date types are tested first, so a date column whose name contains tijd still
                    // gets date handling.
                    if (Veldsoort == "date" || Veldsoort == "datetime")
                    {
                        // An empty date becomes null. Otherwise MaakMySqlDatum receives the first
                        // ten characters of the value's string form, which cuts any time part off
                        // a dd-MM-yyyy HH:mm:ss string; Substring(0, 10) needs at least ten
                        // characters.
                        if (Dt1.Rows[j][velden[i].ToString()].ToString() == "")
                        {
                            Tabelwaarden2006[i] = null;
                        }
                        else
                        {
                            Tabelwaarden2006[i] = MaakMySqlDatum(null, Dt1.Rows[j][velden[i]].ToString().Substring(0, 10), true);
                        }
                    }
                    else if (velden[i].ToString().ToLower().IndexOf("tijd") > -1)
                    {
                        // A field whose name contains tijd, or a field literally named string, is
                        // passed on as its plain text whatever its column type.
                        Tabelwaarden2006[i] = Dt1.Rows[j][velden[i]].ToString();
                    }
                    else if (velden[i].ToLower() == "string")
                    {
                        Tabelwaarden2006[i] = Dt1.Rows[j][velden[i]].ToString();
                    }
                    else if (Veldsoort == "double" || Veldsoort == "decimal")
                    {
                        // Numbers are parsed and formatted again in the current culture and keep
                        // its decimal separator, which BewaarGegevens later parses with that same
                        // culture. An empty value becomes 0.
                        if (Dt1.Rows[j][velden[i]].ToString() != "")
                        {
                            Tabelwaarden2006[i] = Convert.ToDouble(Dt1.Rows[j][velden[i]], CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            Tabelwaarden2006[i] = "0";
                        }
                    }
                    else if (Veldsoort == "tinyint")
                    {
                        // An empty tinyint becomes 0. Any other text, such as True or 1, passes
                        // through for BewaarGegevens to turn into a boolean.
                        string BoolWaarde = Dt1.Rows[j][velden[i]].ToString();
                        if (BoolWaarde == "")
                        {
                            Tabelwaarden2006[i] = "0";
                        }
                        else
                        {
                            Tabelwaarden2006[i] = BoolWaarde;
                        }
                    }
                    else
                    {
                        // Other types pass through as plain text, and BewaarGegevens decides the
                        // quoting.
                        Tabelwaarden2006[i] = Dt1.Rows[j][velden[i]].ToString();
                    }
                }
                // Builds combined arrays: the row's fields first, then the fixed pairs. With two
                // names in velden and one in velden2, velden3 holds three names and
                // Tabelwaarden2[0] lands at index 2. Tabelwaarden2 needs at least as many entries
                // as velden2.
                string[] velden3 = new string[(velden2.Length) + (velden.Length)];
                string[] Tabelwaarden3 = new string[(velden2.Length) + (velden.Length)];
                Array.Copy(velden, velden3, velden.Length);
                Array.Copy(Tabelwaarden2006, Tabelwaarden3, velden.Length);
                Array.Copy(velden2, 0, velden3, velden.Length, velden2.Length);
                Array.Copy(Tabelwaarden2, 0, Tabelwaarden3, velden.Length, velden2.Length);
                if (SelectedItems)
                {
                    // Selection was stored as a bool, whose string form is True or False, so it is
                    // compared in lower case.
                    if (Dt1.Rows[j]["Selection"].ToString().ToLower() == "true")
                    {
                        // A row counts as present when ListBoxItemExists finds a match on all of
                        // its non-empty values; only then is nothing written. A new row gets its
                        // key from SysteemTabel.HaalSysteemTabelIntAsync and is stored through
                        // BewaarGegevens with an int key.
                        if (ListBoxItemExists(Connecstring, TabelNaam, velden3, Tabelwaarden3, SleutelVeldNaam) == 0)
                        {
                            int Tabelwaarden = await SysteemTabel.HaalSysteemTabelIntAsync(Vestiging, SysteemTabelwaarde, ApplicatiePrefix, AantalCijfersClientTabel);
                            int NewUniqueKeyValue = Convert.ToInt32(Tabelwaarden.ToString());
                            await BewaarGegevens(TabelNaam, SleutelVeldNaam, NewUniqueKeyValue, "", velden3, Tabelwaarden3, AlleenToevoegen);
                        }
                    }
                    else
                    {
                        // A deselected row is deleted by matching all of its non-empty values, the
                        // fixed pairs included, not by its key.
                        DeleteDeselectedItem(Connecstring,TabelNaam, velden3, Tabelwaarden3);
                    }
                }
                else
                {
                    if (ListBoxItemExists(Connecstring, TabelNaam, velden3, Tabelwaarden3, SleutelVeldNaam) == 0)
                    {
                        int Tabelwaarden = await SysteemTabel.HaalSysteemTabelIntAsync(Vestiging, SysteemTabelwaarde, ApplicatiePrefix, AantalCijfersClientTabel);
                        int NewUniqueKeyValue = Convert.ToInt32(Tabelwaarden.ToString());
                        await BewaarGegevens(TabelNaam, SleutelVeldNaam, NewUniqueKeyValue, "", velden3, Tabelwaarden3, AlleenToevoegen);
                    }
                }
            }
            // Removing Selection gives the DataSource table back its original set of columns.
            if (Dt1.Columns.Contains("Selection"))
            {
                Dt1.Columns.Remove("Selection");
            }
            return true;
        }
        /// <summary>
        /// Builds a DELETE whose WHERE joins every non-empty value with and. A value already
        /// wrapped in single quotes is used as it is; any other value is wrapped in single quotes.
        /// Fields A and B with values 5 and 'x' give delete from T where A='5' and B='x'.
        /// </summary>
        static async void DeleteDeselectedItem(string Connecstring, string TabelNaam, string[] velden3, string[] Tabelwaarden3)
        {
            string SQLDeleteItem = "delete from " + TabelNaam + " where ";
            for (int i = 0; i < velden3.Length; i++)
            {
                if (Tabelwaarden3[i] != "")
                {
                    if (Tabelwaarden3[i].Substring(0, 1) == "'" && Tabelwaarden3[i].Substring(Tabelwaarden3[i].Length - 1, 1) == "'")
                    {
                        SQLDeleteItem = SQLDeleteItem + velden3[i] + "=" + Tabelwaarden3[i] + " and ";
                    }
                    else
                    {
                        SQLDeleteItem = SQLDeleteItem + velden3[i] + "='" + Tabelwaarden3[i] + "' and ";
                    }
                }
            }
            // Remove(Length - 5) cuts off the trailing " and " left by the last condition.
            SQLDeleteItem = SQLDeleteItem.Remove(SQLDeleteItem.Length - 5);
            await ZendatixMySql.RunSQLAsync(SQLDeleteItem, "", true, true, "Aanroepende functie niet ingesteld");
        }
        /// <summary>
        /// Uses the same WHERE construction as DeleteDeselectedItem, except that a value counts as
        /// already quoted when it is wrapped in double quotes. Returns the SleutelVeldNaam value of
        /// the first matching row, and 0 when nothing matches or the query returns null.
        /// </summary>
        static int ListBoxItemExists(string Connecstring, string TabelNaam, string[] velden3, string[] Tabelwaarden3, string SleutelVeldNaam)
        {
            string SQLCheckItemExists = "Select * from " + TabelNaam + " where ";
            for (int i = 0; i < velden3.Length; i++)
            {
                if (Tabelwaarden3[i].Length > 0)
                {
                    if (Tabelwaarden3[i].Substring(0, 1) == "\"" && Tabelwaarden3[i].Substring(Tabelwaarden3[i].Length - 1, 1) == "\"")
                    {
                        SQLCheckItemExists = SQLCheckItemExists + velden3[i] + "=" + Tabelwaarden3[i] + " and ";
                    }
                    else
                    {
                        SQLCheckItemExists = SQLCheckItemExists + velden3[i] + "='" + Tabelwaarden3[i] + "' and ";
                    }
                }
            }
            SQLCheckItemExists = SQLCheckItemExists.Remove(SQLCheckItemExists.Length - 5);
            System.Data.DataTable Dt2 = ZendatixMySql.dtAlgemeen(SQLCheckItemExists, Connecstring, "", true);
            if (Dt2 != null)
            {
                if (Dt2.Rows.Count > 0)
                {
                    // Convert.ToInt32 needs the key column to hold a number.
                    return Convert.ToInt32(Dt2.Rows[0][SleutelVeldNaam]);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Same query and result as ListBoxItemExists, run through dtAlgemeenAsync on the given
        /// connection string.
        /// </summary>
        static async System.Threading.Tasks.Task<int> ListBoxItemExistsAsync(string Connecstring, string TabelNaam, string[] velden3, string[] Tabelwaarden3, string SleutelVeldNaam)
        {
            string SQLCheckItemExists = "Select * from " + TabelNaam + " where ";
            for (int i = 0; i < velden3.Length; i++)
            {
                if (Tabelwaarden3[i].Length > 0)
                {
                    if (Tabelwaarden3[i].Substring(0, 1) == "\"" && Tabelwaarden3[i].Substring(Tabelwaarden3[i].Length - 1, 1) == "\"")
                    {
                        SQLCheckItemExists = SQLCheckItemExists + velden3[i] + "=" + Tabelwaarden3[i] + " and ";
                    }
                    else
                    {
                        SQLCheckItemExists = SQLCheckItemExists + velden3[i] + "='" + Tabelwaarden3[i] + "' and ";
                    }
                }
            }
            SQLCheckItemExists = SQLCheckItemExists.Remove(SQLCheckItemExists.Length - 5);
            System.Data.DataTable Dt2 = await ZendatixMySql.dtAlgemeenAsync(SQLCheckItemExists, Connecstring, "Terug", false);
            if (Dt2 != null)
            {
                if (Dt2.Rows.Count > 0)
                {
                    return Convert.ToInt32(Dt2.Rows[0][SleutelVeldNaam]);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Removes the digits 0 to 9, so AB12C becomes ABC.
        /// </summary>
        public static string StripCijfers(string Orgineel)
        {
            string[] VerbodenTekens = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
            return StripSpaces(Orgineel, VerbodenTekens);
        }
        /// <summary>
        /// Keeps each character that equals none of the entries. Every entry is compared with a
        /// single character, so only one-character entries can remove anything.
        /// </summary>
        public static string StripSpaces(string Origineel, String[] VerbodenTekens)
        {
            string puoriginele = "";
            for (int i = 0; i < Origineel.Length; i++)
            {
                bool Schrijf = true;
                for (int j = 0; j <= VerbodenTekens.GetUpperBound(0); j++)
                {
                    if (VerbodenTekens[j].ToString() == Origineel[i].ToString())
                    {
                        Schrijf = false;
                    }
                }
                if (Schrijf)
                {
                    puoriginele = puoriginele + Origineel[i];
                }

            }
            return puoriginele;
        }
        /// <summary>
        /// The default set is just the space, so "a b c" becomes abc; tabs and other whitespace
        /// stay unless they are passed in VerbodenTekens.
        /// </summary>
        public static string StripSpaces(string Origineel, Char[] VerbodenTekens = null)
        {
            if (VerbodenTekens == null)
            {
                VerbodenTekens = new char[] { ' ' };
            }
            string puoriginele = "";
            for (int i = 0; i < Origineel.Length; i++)
            {
                bool Schrijf = true;
                for (int j = 0; j <= VerbodenTekens.GetUpperBound(0); j++)
                {
                    if (VerbodenTekens[j].ToString() == Origineel[i].ToString())
                    {
                        Schrijf = false;
                    }
                }
                if (Schrijf)
                {
                    puoriginele = puoriginele + Origineel[i];
                }

            }
            return puoriginele;
        }
        /// <summary>
        /// Replaces each CR LF pair with one space, recursing after every replacement: a, CR LF, b,
        /// CR LF, c becomes a b c. A lone CR or LF is left alone.
        /// </summary>
        public static string VerwijderCRLF(string Origineel)
        {
            string Nieuwe = Origineel;
            int Plaats = Nieuwe.IndexOf("\r\n");
            if (Plaats > 0)
            {
                Nieuwe = Nieuwe.Substring(0, Plaats) + " " + Nieuwe.Substring(Plaats + 2);
                Nieuwe = VerwijderCRLF(Nieuwe);
            }
            return Nieuwe;
        }
         /// <summary>
         /// The form BewaarGegevens calls, with InclBackslashes set.
         /// </summary>
         public static string EscapeQuotes(string Origineel)
        {
            return EscapeQuotes( Origineel, true);
        }
        /// <summary>
        /// With VervangDoubleDoorEnkel, every double quote becomes a single quote. Otherwise each
        /// double quote gets a backslash in front, and any double backslash this produces is
        /// collapsed, so an already escaped \" stays \" instead of becoming \\".
        /// </summary>
        public static string EscapeDoubleQuotes(string Origineel, bool VervangDoubleDoorEnkel)
        {
            if (VervangDoubleDoorEnkel)
            {
                return Origineel.Replace("\"", "'");
            }
            else
            {
                Origineel = Origineel.Replace("\"", "\\\"");
                return Origineel.Replace("\\\\", "\\");
            }
        }
        /// <summary>
        /// Returns a value unchanged when it is empty or already starts with a single or double
        /// quote, treating it as an existing SQL literal. Otherwise it removes all backslashes and
        /// turns each single quote into \' through the [QUOTE] placeholder, which keeps it out of
        /// the per-character pass: it's becomes it\'s.
        /// </summary>
        public static string EscapeQuotes(string Origineel, bool InclBackslashes)
        {
            if (Origineel.Length == 0)
            {
                return Origineel;
            }
            if (Origineel.Substring(0, 1) == "'" || Origineel.Substring(0, 1) == "\"")
            {
                return Origineel;
            }
            Origineel = Origineel.Replace("'", "[QUOTE]");
            // Backslashes are dropped rather than escaped, so a\b is stored as ab. A value made
            // only of backslashes becomes empty and is returned that way.
            Origineel = Origineel.Replace(@"\", "");
            if (Origineel.Length == 0)
            {
                return Origineel;
            }
            // A value that starts and ends with double quotes only after its backslashes are gone
            // is also taken as an existing literal.
            if (Origineel.Substring(0, 1) == "\"" && Origineel.Substring(Origineel.Length - 1, 1) == "\"")
            {
                return Origineel;
            }
            string nieuweOriginele = "";
            int EersteTeken = 0;
            if (Origineel[0] == '\'' && Origineel[Origineel.Length - 1] == '\'')
            {
                EersteTeken = 1;
            }

            for (int i = EersteTeken; i < Origineel.Length - EersteTeken; i++)
            {
                // Works on one character at a time, so a replacement cannot act again on the text
                // added for an earlier character.
                String checksubstring = Origineel[i].ToString();
                if (checksubstring != @"\")
                {
                    checksubstring = checksubstring.Replace("\"", "\\\"");
                    checksubstring = checksubstring.Replace("'", @"\'");
                    if (InclBackslashes)
                    {
                        checksubstring = checksubstring.Replace(@"\", @"\\");
                    }
                }
                nieuweOriginele = nieuweOriginele + checksubstring;
            }
            if (EersteTeken == 1)
            {
                nieuweOriginele = "'" + nieuweOriginele + "'";
            }
            // The placeholder becomes \' only now, after the character pass.
            return nieuweOriginele.Replace("[QUOTE]", @"\'");
        }
        /// <summary>
        /// Writes one record: counts the rows with the given key, inserts when there are none, and
        /// otherwise updates unless AlleenToevoegen is set. An empty SleutelWaardeString selects
        /// the int key SleutelWaardeInt; any other value is used as a string key in single quotes.
        /// Column types come from SHOW COLUMNS, so every name in TabelVelden must be a real column
        /// of TabelNaam.
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> BewaarGegevens(string TabelNaam, string SleutelVeldNaam, int SleutelWaardeInt,
                string SleutelWaardeString, string[] TabelVelden, string[] TabelWaarden, bool AlleenToevoegen = false)
        {
            // SHOW COLUMNS gives Field, Type (for example int(11) or varchar(50)) and Null (YES or
            // NO) for each column; the branches below choose by these.
            DataTable VeldenInformatie = ZendatixMySql.dtAlgemeen("Show Columns in " + TabelNaam, "", "", true);
            string sql = "";
            if (SleutelWaardeString == "")
            {
                sql = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + SleutelVeldNaam + ") = " + SleutelWaardeInt.ToString() + "));";
            }
            else
            {
                sql = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + SleutelVeldNaam + ") = '" + SleutelWaardeString + "'));";
            }
            // QueryScalar returns the number of rows with this key, and 0 leads to the INSERT
            // branch.
            int Aantal = ZendatixMySql.QueryScalar(sql, true);
            if (Aantal == 0)
            {
                string TabelVeldenTemp = "";
                string TabelWaardenTemp = "";
                sql = "Insert into " + TabelNaam + "(";
                // The key column always comes first in the insert, and a TabelVelden entry with
                // the key's own name is skipped so the key is not listed twice.
                TabelVeldenTemp = SleutelVeldNaam + ", ";
                if (SleutelWaardeString == "")
                {
                    TabelWaardenTemp = SleutelWaardeInt.ToString() + ",";
                }
                else
                {
                    TabelWaardenTemp = "'" + SleutelWaardeString + "',";
                }
                for (int i = 0; i < TabelVelden.Length; i++)
                {
                    if (TabelVelden[i] != SleutelVeldNaam)
                    {
                        TabelVeldenTemp = TabelVeldenTemp + " " + TabelVelden[i] + ",";
                        string Filterveld = "Field = '" + TabelVelden[i].Trim() + "'";
                        System.Data.DataRow[] t = VeldenInformatie.Select(Filterveld);
                        // Type is compared exactly, so date, datetime and time match only MySQL
                        // type names without a size. The order of the branches decides which rule
                        // applies.
                        string Veldsoort = t[0]["Type"].ToString();
                        if (Veldsoort == "date")
                        {
                            // The two-character string '' (an empty SQL literal) means no date and
                            // becomes null; any other value goes through
                            // ZendatixMySql.MaakMySqlDatum.
                            if (TabelWaarden[i] == "''")
                            {
                                TabelWaardenTemp = TabelWaardenTemp + "null,";
                            }
                            else
                            {
                                TabelWaardenTemp = TabelWaardenTemp + " " + ZendatixMySql.MaakMySqlDatum(TabelWaarden[i]) + ",";
                            }
                        }
                        else if (Veldsoort == "datetime")
                        {
                            if (TabelWaarden[i] == "''")
                            {
                                TabelWaardenTemp = TabelWaardenTemp + "null,";
                            }
                            else
                            {
                                // A datetime value is inserted exactly as given, so it must
                                // already be a valid SQL literal.
                                TabelWaardenTemp = TabelWaardenTemp + " " + TabelWaarden[i] + ",";
                            }
                        }
                        else if (Veldsoort == "time")
                        {
                            if (TabelWaarden[i] == "''")
                            {
                                TabelWaardenTemp = TabelWaardenTemp + "null, ";
                            }
                            else
                            {
                                // A time value is wrapped in single quotes here.
                                TabelWaardenTemp = TabelWaardenTemp + "'" + TabelWaarden[i] + "',";
                            }
                        }
                        else if (Veldsoort.ToLower() == "text")
                        {
                            // A text value goes through EscapeQuotes and is wrapped in double
                            // quotes, unless EscapeQuotes returned it already wrapped.
                            string RealString = EscapeQuotes(TabelWaarden[i].ToString());
                            if (RealString.Length > 0)
                            {
                                if (RealString.Substring(0, 1) == "\"" && RealString.Substring(RealString.Length - 1, 1) == "\"")
                                {
                                    TabelWaardenTemp = TabelWaardenTemp + RealString + ", ";
                                }
                                else
                                {
                                    TabelWaardenTemp = TabelWaardenTemp + " \"" + RealString + "\",";
                                }
                            }
                        }
                        else if (Veldsoort.ToLower() == "double")
                        {
                            if (TabelWaarden[i] != null)
                            {
                                // Parsed in the current culture and written in the invariant one:
                                // with a Dutch culture, 12,5 is written as 12.5.
                                TabelWaardenTemp = TabelWaardenTemp + Convert.ToDouble(TabelWaarden[i], CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture) + ", ";
                            }
                            else
                            {
                                TabelWaardenTemp = TabelWaardenTemp + " ,";
                            }
                        }
                        else if (Veldsoort.ToLower().Contains("varchar"))
                        {
                            if (TabelWaarden[i].ToString() != "")
                            {
                                try
                                {
                                    // A varchar value that already starts with a quote is taken as
                                    // a ready SQL literal and copied without any escaping.
                                    if (TabelWaarden[i].ToString().Substring(0, 1) == "'" || TabelWaarden[i].ToString().Substring(0, 1) == "\"")
                                    {
                                        TabelWaardenTemp = TabelWaardenTemp + TabelWaarden[i].ToString() + ",";
                                        continue;
                                    }
                                    string tt = EscapeQuotes(TabelWaarden[i].ToString());
                                    if (tt.Substring(0, 1) == "\"" && tt.Substring(tt.Length - 1, 1) == "\"")
                                    {
                                        TabelWaardenTemp = TabelWaardenTemp + tt + ", ";
                                        continue;
                                    }
                                    TabelWaardenTemp = TabelWaardenTemp + " \"" + tt + "\",";
                                }
                                catch
                                {
                                    // If escaping throws, for example when a value of only
                                    // backslashes is empty after EscapeQuotes and Substring fails,
                                    // the user is asked for a replacement, which goes into the SQL
                                    // unchanged.
                                    string ww = InputBox.Show("Niet gelukt waarde automatisch geschikt te maken voor database, overleg met Zendatix Consultancy over benodigde aanpassing",
                                        "Ongeldige waarde", TabelWaarden[i].ToString(),false,false).Text;
                                    TabelWaardenTemp = TabelWaardenTemp + ww + ",";
                                }
                            }
                            else
                            {
                                // An empty varchar becomes the empty literal ''.
                                TabelWaardenTemp = TabelWaardenTemp + "'',  ";
                            }
                        }
                        else if (Veldsoort.ToLower() == "double" || Veldsoort.ToLower() == "decimal(10,2)" || Veldsoort.ToLower() == "decimal")
                        {
                            CultureInfo ci = new CultureInfo("nl-NL");
                            TabelWaardenTemp = TabelWaardenTemp + Convert.ToDouble(TabelWaarden[i], CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture) + ", ";
                        }
                        else if (Veldsoort.Substring(0, 3).ToLower() == "int" || Veldsoort.PadRight(8, ' ').Substring(0, 8).ToLower() == "smallint")
                        {
                            // Matches int(11), int unsigned and the like by the first three
                            // letters, and smallint by the first eight; the padding keeps
                            // Substring from failing on shorter type names. A non-empty value is
                            // copied as it is. An empty one becomes null when the column allows
                            // it, and 0 after a message otherwise.
                            if (EscapeQuotes(TabelWaarden[i].ToString()).Length > 0)
                            {
                                TabelWaardenTemp = TabelWaardenTemp + TabelWaarden[i].ToString() + ",";
                            }
                            else if (t[0]["Null"].ToString() == "YES")
                            {
                                TabelWaardenTemp = TabelWaardenTemp + "null,";
                            }
                            else
                            {
                                 ZendatixMessageBoxNew.Show("Veld " + t[0]["Field"].ToString() + " is niet ingegeven, maar mag niet null zijn, waarde 0 wordt gebruikt");
                                TabelWaardenTemp = TabelWaardenTemp + "0,";
                            }
                        }
                        else if (Veldsoort.Substring(0, 4).ToLower() == "tiny")
                        {
                            // tinyint takes true or false text unchanged and turns a number into
                            // True or False: 0 gives False and 5 gives True. Text that is neither
                            // makes Convert.ToInt32 throw.
                            if (TabelWaarden[i].ToString().ToLower() == "false" || TabelWaarden[i].ToString().ToLower() == "true")
                            {
                                TabelWaardenTemp = TabelWaardenTemp + TabelWaarden[i].ToString() + ", ";
                            }
                            else
                            {
                                TabelWaardenTemp = TabelWaardenTemp + Convert.ToBoolean(Convert.ToInt32(TabelWaarden[i])).ToString() + ", ";
                            }
                        }
                        else if (Veldsoort == "datetime")
                        {
                            if (TabelWaarden[i] == "''")
                            {
                                TabelWaardenTemp = TabelWaardenTemp + "null,";
                            }
                            else
                            {
                                TabelWaardenTemp = TabelWaardenTemp + " " + TabelWaarden[i] + ",";
                            }
                        }
                        else
                        {
                            string p = EscapeQuotes(TabelWaarden[i].ToString());
                            if (p.Substring(0, 1) == "\"" && p.Substring(p.Length - 1, 1) == "\"")
                            {
                                TabelWaardenTemp = TabelWaardenTemp + p + ", ";
                            }
                            else
                            {
                                TabelWaardenTemp = TabelWaardenTemp + " \"" + p + "\",";
                            }
                        }
                    }
                }
                // Trim followed by TrimEnd(',') removes the separator left after the last value:
                // "5, 'x',  " ends as "5, 'x'".
                sql = sql + TabelVeldenTemp.Trim().TrimEnd(',') + ") VALUES (" + TabelWaardenTemp.Trim().TrimEnd(',') + ");";
                try
                {
                    await ZendatixMySql.RunSQLAsync(sql, "", true, true, "Aanroepende functie niet ingesteld");
                }
                catch
                {                
                    // A failed insert is not rethrown. Only when ShowDebugMessages or
                    // ZendatixMedewerker is set is the SQL copied to the clipboard and shown.
                    if(Program.ShowDebugMessages || Program.ZendatixMedewerker)
                    {
                        Clipboard.SetText(sql);
                         ZendatixMessageBoxNew.Show("Uitvoeren SQL niet gelukt \r\n " + sql);
                    }
                }
            }
            else
            {
                // With AlleenToevoegen, an existing record is left unchanged and true is still
                // returned.
                if (!AlleenToevoegen)
                {
                    sql = "Update " + TabelNaam + " SET ";
                    // Unlike the insert, the update writes every TabelVelden entry, including the
                    // key column if it is listed, and takes date values as given instead of
                    // passing them through MaakMySqlDatum.
                    for (int i = 0; i < TabelVelden.Length; i++)
                    {
                        sql = sql + " " + TabelVelden[i] + "  = ";
                        System.Data.DataRow[] t = VeldenInformatie.Select("Field = '" + TabelVelden[i] + "'");
                        string Veldsoort = t[0]["Type"].ToString();
                        if (Veldsoort == "date")
                        {
                            if (TabelWaarden[i] == "''")
                            {
                                sql = sql + "null , ";
                            }
                            else
                            {
                                sql = sql + " " + TabelWaarden[i] + ",";
                            }
                        }
                        else if (Veldsoort == "datetime")
                        {
                            if (TabelWaarden[i] == "''")
                            {
                                sql = sql + "null , ";
                            }
                            else
                            {
                                sql = sql + " " + TabelWaarden[i] + ",";
                            }
                        }
                        else if (Veldsoort.ToLower() == "double" || Veldsoort.ToLower() == "decimal(10,2)" || Veldsoort.ToLower() == "decimal")
                        {
                            sql = sql + Convert.ToDouble(TabelWaarden[i], CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture) + ", ";
                        }
                        else if (Veldsoort == "time")
                        {
                            if (TabelWaarden[i] == "''")
                            {
                                sql = sql + "null , ";
                            }
                            else
                            {
                                sql = sql + " '" + TabelWaarden[i] + "',";
                            }
                        }
                        else if (Veldsoort == "int(11)" || Veldsoort == "int")
                        {
                            // Only the exact types int(11) and int are handled here, and an empty
                            // value becomes null. Other integer types such as smallint reach the
                            // last branch and are written single-quoted.
                            if (TabelWaarden[i].ToString() == "")
                            {
                                sql = sql + "null, ";
                            }
                            else
                            {
                                sql = sql + TabelWaarden[i].ToString() + ", ";
                            }
                        }
                        else if (Veldsoort.Substring(0, 4).ToLower() == "tiny")
                        {
                            // An empty tinyint is written as false.
                            if (TabelWaarden[i].ToString() == "")
                            {
                                sql = sql + "false, ";
                            }
                            else if (TabelWaarden[i].ToString().ToLower() == "true" || TabelWaarden[i].ToString().ToLower() == "false")
                            {
                                sql = sql + TabelWaarden[i].ToString() + ",  ";
                            }
                            else
                            {
                                sql = sql + Convert.ToBoolean(Convert.ToInt32(TabelWaarden[i])).ToString() + ", ";
                            }
                        }
                        else if (Veldsoort.Substring(0, 4).ToLower() == "varc" || Veldsoort.Substring(0, 4).ToLower() == "text")
                        {
                            if (TabelWaarden[i].ToString() != "")
                            {

                                // Only a leading single quote marks a ready literal here; every
                                // other value is escaped and put between double quotes.
                                if (TabelWaarden[i].ToString().Substring(0, 1) == "'")
                                {
                                    sql = sql + TabelWaarden[i].ToString() + ",";
                                }
                                else
                                {
                                    sql = sql + " \"" + EscapeQuotes(TabelWaarden[i].ToString()) + "\",";
                                }
                            }
                            else
                            {
                                sql = sql + "'',  ";
                            }
                        }
                        else
                        {
                            // Any remaining type is escaped and single-quoted.
                            sql = sql + "'" + EscapeQuotes(TabelWaarden[i]) + "',";
                        }                        
                    }
                    // The WHERE uses the same key choice as the count query: the int key when
                    // SleutelWaardeString is empty.
                    if (SleutelWaardeString.Length == 0)
                    {
                        sql = sql.Trim().TrimEnd(',') + " where " + SleutelVeldNaam + " = " + SleutelWaardeInt.ToString();
                    }
                    else
                    {
                        sql = sql.Trim().TrimEnd(',') + " where " + SleutelVeldNaam + " = '" + SleutelWaardeString + "'";
                    }
                    await ZendatixMySql.RunSQLAsync(sql, "", true, true, "Aanroepende functie niet ingesteld");
                }
            }
            return true;
        }
    }
}
