/*
 * Writes one audit row per call into the ccZendatixSQLLog table named with
 * Program.ApplicatiePrefix, going through clZendatixMySqlParameters.RunSQL, so a failed insert is
 * shown to the user and not thrown.
 */
using System;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Bewaart een uitgevoerde SQL in {prefix}ccZendatixSQLLog (getoond door FrmZendatixSQLExecuted)
    /// </summary>
    public static class clZendatixSQLLog
    {
        /// <param name="Actie">bv "S" voor select</param>
        /// <param name="Resultaat">aantal regels</param>
        public static void pubCreateZendatixLogSQL(string sql, string Tabel, string Actie, int Resultaat)
        {
            // Only the table prefix is joined into the text; each value is bound as a parameter,
            // so a logged statement full of quotes cannot break this insert, and null strings are
            // stored as "".
            clZendatixMySqlParameters.RunSQL("Insert into " + Program.ApplicatiePrefix + "ccZendatixSQLLog " +
                "(sqlString, SQLtable, SQLaction, SQLresult, SQLclient, SQLdate, SQLUser, SQLcomputer) " +
                "values (@sqlString, @Tabel, @Actie, @Resultaat, @Vestiging, @Datum, @Gebruiker, @Computer)",
                new MySqlParameter("@sqlString", sql ?? ""),
                new MySqlParameter("@Tabel", Tabel ?? ""),
                new MySqlParameter("@Actie", Actie ?? ""),
                new MySqlParameter("@Resultaat", Resultaat),
                new MySqlParameter("@Vestiging", Program.Vestiging),
                new MySqlParameter("@Datum", DateTime.Now),
                new MySqlParameter("@Gebruiker", Program.Gebruiker ?? ""),
                new MySqlParameter("@Computer", Environment.MachineName));
        }
    }
}
