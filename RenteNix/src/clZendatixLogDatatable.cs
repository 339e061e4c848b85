/*
 * Writes one log row that stores a DataTable rendered as a markdown table, together with the SQL
 * that produced it, a source, a description, the current time, the user and the machine name.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Bewaart een DataTable als markdown tabel in {prefix}{vestiging}ZendatixLogDatatable (getoond door FrmZendatixLogDatatable)
    /// </summary>
    public static class clZendatixLogDatatable
    {
        public static async Task LogDatatable(string Bron, string Omschrijving, string sql, DataTable dtLog)
        {
            // A null table stores empty content instead of failing.
            string Inhoud = dtLog == null ? "" : IxteRen.clIxteRen.AsMarkdownTable(dtLog).ToString();
            // Null text arguments and a null Program.Gebruiker are stored as empty strings, and
            // each value goes in as a parameter.
            await clZendatixMySqlParameters.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixLogDatatable " +
                "(LogDatatableDatum, LogDatatableGebruiker, LogDatatableComputer, LogDatatableBron, LogDatatableOmschrijving, LogDatatableInhoud, LogDatatableSQL) " +
                "values (@Datum, @Gebruiker, @Computer, @Bron, @Omschrijving, @Inhoud, @SQL)",
                new MySqlParameter("@Datum", DateTime.Now),
                new MySqlParameter("@Gebruiker", Program.Gebruiker ?? ""),
                new MySqlParameter("@Computer", Environment.MachineName),
                new MySqlParameter("@Bron", Bron ?? ""),
                new MySqlParameter("@Omschrijving", Omschrijving ?? ""),
                new MySqlParameter("@Inhoud", Inhoud),
                new MySqlParameter("@SQL", sql ?? ""));
        }
    }
}
