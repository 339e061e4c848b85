/*
 * Expands shorthand: text that starts with ".." followed by a code and a space has that code
 * replaced by a stored text. Codes and texts are cached in a static table that is loaded once from
 * the branch's Autoteksten table. When a code is unknown, the user is asked for its text, and the
 * answer is added to both the cache and the database. ResetdtAutoTekst empties the cache so that
 * the next lookup reloads it.
 */
using System;
using System.Linq;

namespace RenteNix
{
    public static class clAutotekst
    {
        public static async System.Threading.Tasks.Task<string> AutoTekst(String CurrentTekst)
        {
            // Text shorter than two characters cannot hold the ".." prefix, so it is returned
            // unchanged.
            if (CurrentTekst.Length < 2)
            {
                return CurrentTekst;
            }


            if (CurrentTekst.Substring(0, 2) == "..")
            {
                // The code ends at the first space; text with no space is not expanded.
                int TeVervangenPos = CurrentTekst.IndexOf(' ');
                if (TeVervangenPos == -1)
                {
                    return CurrentTekst;
                }
                else
                {
                    // ..code wordt de autotekst van .code (codes beginnen met een punt, zie FrmZendatixAutoTekst)
                    string TeVervangen = CurrentTekst.Substring(1, TeVervangenPos - 1);
                    string t = CurrentTekst;
                    string a = TeVervangen;
                    // Example: "..adr Den Haag" has its first space at 5, so TeVervangen is
                    // Substring(1, 4) = ".adr", which keeps one leading dot. That is the code
                    // looked up.
                    string d = await AutoTekstPrivate(TeVervangen);

                    // An empty result, for example when the user leaves the input box empty,
                    // leaves the text as it was. Replace changes every occurrence of "..adr" in
                    // the text, not only the first one.
                    if (d != "") CurrentTekst = t.Replace("." + a, d);
                }
            }
            else
            {
                return CurrentTekst;
            }

            return CurrentTekst;
        }

        private static System.Data.DataTable dtAutoTekst = new System.Data.DataTable();


        private static async System.Threading.Tasks.Task<string> AutoTekstPrivate(String AutoCode)
        {
            // The table loads on first use, and again after ResetdtAutoTekst has set the field to
            // null.
            if (dtAutoTekst == null || dtAutoTekst.Columns.Count == 0)
            {
                dtAutoTekst = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "Autoteksten", Program.ConnectString, "Terug", false);
                // Moving AutoCode to position 0 makes the positional Rows.Add below put the code
                // into AutoCode.
                dtAutoTekst.Columns["AutoCode"].SetOrdinal(0);
            }

            // Codes are lowercased before the lookup and before they are saved, so stored codes
            // are always lowercase.
            AutoCode = AutoCode.ToLower();
            string filter = "AutoCode = '" + AutoCode + "'";
            System.Data.DataRow[] dtAutoTekstRows = dtAutoTekst.Select(filter);
            // GetUpperBound(0) > -1 means at least one row matched; if several match, the first
            // one is used.
            if (dtAutoTekstRows.GetUpperBound(0) > -1)
            {
                return dtAutoTekstRows[0]["AutoTekst"].ToString();
            }
            else
            {
                // For an unknown code the user is asked for the text. An empty answer is neither
                // cached nor saved, and the "" returned is treated by the caller as no expansion.
                String AutoTekst = InputBox.Show("Wat is de autotekst voor " + AutoCode, "", "", false).Text;
                if (AutoTekst.Length > 0)
                {
                    dtAutoTekst.Rows.Add(AutoCode, AutoTekst);
                    await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "Autoteksten(AutoCode, AutoTekst) values ('" + SqlTekst(AutoCode) + "', '" + SqlTekst(AutoTekst) + "')", "", true, true, "RenteNix.clAutotekst");
                }

                return AutoTekst;
            }
        }

        public static bool ResetdtAutoTekst()
        {
            dtAutoTekst = null;
            return true;
        }

        /// <summary>
        /// Escapes a value for a single-quoted MySQL string literal by doubling backslashes and
        /// single quotes; null becomes an empty string.
        /// </summary>
        private static string SqlTekst(string Waarde)
        {
            return (Waarde ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
