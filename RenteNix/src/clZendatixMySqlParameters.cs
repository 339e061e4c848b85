/*
 * Runs parameterized MySQL statements, each on its own connection made from Program.ConnectString
 * that is opened, used and disposed within one call. RunSQL and RunSQLAsync execute without
 * reading rows and return LastInsertedId, while dtAlgemeenAsync loads a result set into a
 * DataTable; all three build their command through MaakCommand. Errors from connecting or
 * executing are caught, shown through ToonFout and turned into -1 or an empty table, so callers
 * test the return value instead of catching.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Voert SQL uit met waarden als parameters (@Naam), op Program.ConnectString
    /// </summary>
    internal static class clZendatixMySqlParameters
    {
        private static MySqlCommand MaakCommand(MySqlConnection Verbinding, string sql, MySqlParameter[] Parameters)
        {
            MySqlCommand Opdracht = new MySqlCommand(sql, Verbinding);
            // Every @Naam placeholder in sql needs a parameter with that name here; the values
            // travel apart from the SQL text, so quotes in them need no escaping.
            Opdracht.Parameters.AddRange(Parameters);
            return Opdracht;
        }

        private static void ToonFout(Exception ex, string sql)
        {
            // Only the SQL text is shown, not the parameter values, so the message names the
            // failing statement but not the data that made it fail.
            ZendatixMessageBoxNew.Show("Uitvoeren SQL niet gelukt\r\n" + ex.Message + "\r\n" + sql, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
        }

        /// <summary>
        /// Geeft het LastInsertedId terug, -1 als de SQL niet gelukt is
        /// </summary>
        public static long RunSQL(string sql, params MySqlParameter[] Parameters)
        {
            try
            {
                using (MySqlConnection Verbinding = new MySqlConnection(Program.ConnectString))
                using (MySqlCommand Opdracht = MaakCommand(Verbinding, sql, Parameters))
                {
                    Verbinding.Open();
                    Opdracht.ExecuteNonQuery();
                    return Opdracht.LastInsertedId;
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql);
                return -1;
            }
        }

        public static async Task<long> RunSQLAsync(string sql, params MySqlParameter[] Parameters)
        {
            try
            {
                using (MySqlConnection Verbinding = new MySqlConnection(Program.ConnectString))
                using (MySqlCommand Opdracht = MaakCommand(Verbinding, sql, Parameters))
                {
                    await Verbinding.OpenAsync();
                    await Opdracht.ExecuteNonQueryAsync();
                    return Opdracht.LastInsertedId;
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql);
                return -1;
            }
        }

        /// <summary>
        /// Geeft een lege DataTable terug als de SQL niet gelukt is
        /// </summary>
        public static async Task<DataTable> dtAlgemeenAsync(string sql, params MySqlParameter[] Parameters)
        {
            // Created before the try so that a failed open or read still returns this table, named
            // Terug, instead of null.
            DataTable dtTerug = new DataTable("Terug");
            try
            {
                using (MySqlConnection Verbinding = new MySqlConnection(Program.ConnectString))
                using (MySqlCommand Opdracht = MaakCommand(Verbinding, sql, Parameters))
                {
                    await Verbinding.OpenAsync();
                    using (MySqlDataReader Lezer = await Opdracht.ExecuteReaderAsync())
                    {
                        // Load takes the columns from the reader's schema and reads every row; the
                        // reader is disposed before the connection it reads from.
                        dtTerug.Load(Lezer);
                    }
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql);
            }
            return dtTerug;
        }
    }
}
