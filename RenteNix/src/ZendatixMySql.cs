using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Toegang tot de MySQL/MariaDB database (MySqlConnector). Een lege connectstring betekent Program.ConnectString.
    /// Een mislukte opdracht toont een melding als toonFout true is (de SQL alleen aan Zendatix medewerkers)
    /// en geeft dan false, null (DataTable) of -1 (getallen) terug.
    /// </summary>
    public static class ZendatixMySql
    {
        #region Verbinding
        /// <summary>
        /// TINYINT(1) komt terug als sbyte (TreatTinyAsBoolean = false), net als de tinyint(4) velden die clZendatixTablesMaint
        /// aanmaakt: de code leest vlagvelden als 0/1 (ToString() == "1", Select("X = 1"), Convert.ToBoolean werkt op beide)
        /// </summary>
        private static MySqlConnection MaakVerbinding(string ConnectString)
        {
            MySqlConnectionStringBuilder Bouwer = new MySqlConnectionStringBuilder(string.IsNullOrEmpty(ConnectString) ? Program.ConnectString : ConnectString);
            Bouwer.TreatTinyAsBoolean = false;
            return new MySqlConnection(Bouwer.ConnectionString);
        }

        /// <summary>
        /// Vult een DataTable zoals een DataAdapter (zonder sleutels en beperkingen uit het schema)
        /// </summary>
        private sealed class DataTabelLader : DataAdapter
        {
            public DataTable Vul(IDataReader Lezer, string dtNaam)
            {
                DataTable dtTerug = new DataTable(dtNaam == "" ? "Terug" : dtNaam);
                Fill(dtTerug, Lezer);
                return dtTerug;
            }
        }

        private static void ToonFout(Exception ex, string sql, bool toonFout)
        {
            if (!toonFout || !Program.pubToonMessageboxes)
            {
                return;
            }
            string Tekst = "Uitvoeren SQL niet gelukt\r\n" + ex.Message;
            if (FoutmeldingTonenZendatixMedewerker(ex.Message))
            {
                Tekst += "\r\n\r\n" + sql;
            }
            ZendatixMessageBoxNew.Show(Tekst, "", MessageBoxButtons.OK, MessageBoxIcon.None, false);
        }

        /// <summary>
        /// Mag de (technische) foutmelding aan een Zendatix medewerker getoond worden
        /// </summary>
        public static bool FoutmeldingTonenZendatixMedewerker(string Foutmelding)
        {
            return Program.ZendatixMedewerker || Program.ShowDebugMessages;
        }
        #endregion

        #region Lezen
        public static DataTable dtAlgemeen(string sql, string conn = "", string dtNaam = "", bool toonFout = true)
        {
            try
            {
                using (MySqlConnection Verbinding = MaakVerbinding(conn))
                using (MySqlCommand Opdracht = new MySqlCommand(sql, Verbinding))
                {
                    Verbinding.Open();
                    using (MySqlDataReader Lezer = Opdracht.ExecuteReader())
                    {
                        return new DataTabelLader().Vul(Lezer, dtNaam);
                    }
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql, toonFout);
                return null;
            }
        }

        public static async Task<DataTable> dtAlgemeenAsync(string sql, string conn = "", string dtNaam = "", bool toonFout = true)
        {
            try
            {
                using (MySqlConnection Verbinding = MaakVerbinding(conn))
                using (MySqlCommand Opdracht = new MySqlCommand(sql, Verbinding))
                {
                    await Verbinding.OpenAsync();
                    using (DbDataReader Lezer = await Opdracht.ExecuteReaderAsync())
                    {
                        return new DataTabelLader().Vul(Lezer, dtNaam);
                    }
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql, toonFout);
                return null;
            }
        }

        /// <summary>
        /// Eerste kolom van de eerste regel als int (0 bij geen waarde), -1 als de SQL niet gelukt is
        /// </summary>
        public static int QueryScalar(string sql, bool toonFout = true)
        {
            try
            {
                using (MySqlConnection Verbinding = MaakVerbinding(""))
                using (MySqlCommand Opdracht = new MySqlCommand(sql, Verbinding))
                {
                    Verbinding.Open();
                    return NaarInt(Opdracht.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql, toonFout);
                return -1;
            }
        }

        public static async Task<int> QueryScalarAsync(string sql, string conn)
        {
            try
            {
                using (MySqlConnection Verbinding = MaakVerbinding(conn))
                using (MySqlCommand Opdracht = new MySqlCommand(sql, Verbinding))
                {
                    await Verbinding.OpenAsync();
                    return NaarInt(await Opdracht.ExecuteScalarAsync());
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql, true);
                return -1;
            }
        }

        private static int NaarInt(object Waarde)
        {
            return (Waarde == null || Waarde == DBNull.Value) ? 0 : Convert.ToInt32(Waarde);
        }
        #endregion

        #region Uitvoeren
        public static bool RunSQL(string sql, string conn = "", bool toonFout = true)
        {
            try
            {
                using (MySqlConnection Verbinding = MaakVerbinding(conn))
                using (MySqlCommand Opdracht = new MySqlCommand(sql, Verbinding))
                {
                    Verbinding.Open();
                    Opdracht.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql, toonFout);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Voert de SQL uit; bij BewaarSQLnaarLog wordt een gelukte opdracht met de aanroeper bewaard in LogSQL
        /// </summary>
        public static async Task<bool> RunSQLAsync(string sql, string conn = "", bool toonFout = true, bool BewaarSQLnaarLog = true, string aanroeper = "")
        {
            try
            {
                using (MySqlConnection Verbinding = MaakVerbinding(conn))
                using (MySqlCommand Opdracht = new MySqlCommand(sql, Verbinding))
                {
                    await Verbinding.OpenAsync();
                    await Opdracht.ExecuteNonQueryAsync();
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql, toonFout);
                return false;
            }
            if (BewaarSQLnaarLog)
            {
                await LogSQLAsync(sql, aanroeper);
            }
            return true;
        }

        /// <summary>
        /// Voert een insert uit en geeft LAST_INSERT_ID terug, -1 als de SQL niet gelukt is
        /// </summary>
        public static async Task<long> RunSQLAutonummer(string sql)
        {
            try
            {
                using (MySqlConnection Verbinding = MaakVerbinding(""))
                using (MySqlCommand Opdracht = new MySqlCommand(sql, Verbinding))
                {
                    await Verbinding.OpenAsync();
                    await Opdracht.ExecuteNonQueryAsync();
                    return Opdracht.LastInsertedId;
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql, true);
                return -1;
            }
        }
        #endregion

        #region LogSQL
        /// <summary>
        /// Bewaart de SQL in {prefix}ccLogSQL (clZendatixTablesMaint.CreateLogSQL); Gebruiker, Vestiging en Omgeving
        /// alleen als Program.LogSQLBevatGebruiker, LogSQLBevatVestiging en EnvironmentVeldinLogSQL dat zeggen.
        /// Een mislukte log wordt genegeerd: loggen mag het uitvoeren nooit laten mislukken
        /// </summary>
        public static async Task LogSQLAsync(string sql, string Omgeving)
        {
            try
            {
                string Velden = "sqlExecuted, Computer, Uitvoerdatum, VersieNummer";
                string Waarden = "@sqlExecuted, @Computer, @Uitvoerdatum, @VersieNummer";
                if (Program.LogSQLBevatGebruiker) { Velden += ", Gebruiker"; Waarden += ", @Gebruiker"; }
                if (Program.LogSQLBevatVestiging) { Velden += ", Vestiging"; Waarden += ", @Vestiging"; }
                if (Program.EnvironmentVeldinLogSQL) { Velden += ", Omgeving"; Waarden += ", @Omgeving"; }
                using (MySqlConnection Verbinding = MaakVerbinding(""))
                using (MySqlCommand Opdracht = new MySqlCommand("Insert into " + Program.ApplicatiePrefix + "ccLogSQL (" + Velden + ") values (" + Waarden + ")", Verbinding))
                {
                    Opdracht.Parameters.AddWithValue("@sqlExecuted", sql.Length > 10000 ? sql.Substring(0, 10000) : sql);
                    Opdracht.Parameters.AddWithValue("@Computer", Environment.MachineName);
                    Opdracht.Parameters.AddWithValue("@Uitvoerdatum", DateTime.Now);
                    Opdracht.Parameters.AddWithValue("@VersieNummer", Program.VersieNummer);
                    Opdracht.Parameters.AddWithValue("@Gebruiker", Program.Gebruiker);
                    Opdracht.Parameters.AddWithValue("@Vestiging", Program.Vestiging);
                    Opdracht.Parameters.AddWithValue("@Omgeving", Omgeving);
                    await Verbinding.OpenAsync();
                    await Opdracht.ExecuteNonQueryAsync();
                }
            }
            catch { }
        }

        /// <summary>
        /// Zet Program.LogSQLBevatGebruiker, LogSQLBevatVestiging en EnvironmentVeldinLogSQL naar de velden die LogSQL heeft
        /// (laat ze staan als de tabel niet te lezen is)
        /// </summary>
        public static void InvestigateLogSQL()
        {
            DataTable dtLogSQL = dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccLogSQL limit 0", "", "", false);
            if (dtLogSQL == null)
            {
                return;
            }
            Program.LogSQLBevatGebruiker = dtLogSQL.Columns.Contains("Gebruiker");
            Program.LogSQLBevatVestiging = dtLogSQL.Columns.Contains("Vestiging");
            Program.EnvironmentVeldinLogSQL = dtLogSQL.Columns.Contains("Omgeving");
        }
        #endregion

        #region Datums
        /// <summary>
        /// 'yyyy-MM-dd' (zonder quotes als InclusiefEnkelQuote false is)
        /// </summary>
        public static string MaakMySqlDatum(DateTime Datum, bool InclusiefEnkelQuote = true)
        {
            string DatumString = Datum.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            return InclusiefEnkelQuote ? "'" + DatumString + "'" : DatumString;
        }

        /// <summary>
        /// Datumtekst (ook al tussen quotes) als 'yyyy-MM-dd'
        /// </summary>
        public static string MaakMySqlDatum(string Datum)
        {
            return Formulieren.MaakMySqlDatum(null, Datum.Trim().Trim('\''), true);
        }

        /// <summary>
        /// 'yyyy-MM-dd HH:mm:ss' (zonder quotes als InclusiefEnkelQuote false is)
        /// </summary>
        public static string MaakMySqlDatumTijd(DateTime Datum, bool InclusiefEnkelQuote = true)
        {
            string DatumString = Datum.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return InclusiefEnkelQuote ? "'" + DatumString + "'" : DatumString;
        }

        /// <summary>
        /// Europese datum (dd-MM-yyyy) naar DateTime
        /// </summary>
        public static DateTime MaakDatumVanString(string EUDatum)
        {
            return Convert.ToDateTime(EUDatum, CultureInfo.GetCultureInfo("nl-NL"));
        }
        #endregion

        #region SQL opbouwen
        /// <summary>
        /// Gegevens[i, 0] = veldnaam, Gegevens[i, 1] = waarde zoals in SQL (tekst al tussen quotes)
        /// </summary>
        public static string CreateInsertSQL(string[,] Gegevens, string TabelNaam)
        {
            int[] Regels = Enumerable.Range(0, Gegevens.GetLength(0)).ToArray();
            return "Insert into " + TabelNaam + " (" + string.Join(", ", Regels.Select(i => Gegevens[i, 0])) + ") values (" +
                string.Join(", ", Regels.Select(i => Gegevens[i, 1])) + ");";
        }

        /// <summary>
        /// Als CreateInsertSQL; Where wordt er letterlijk achter gezet (" where ...;")
        /// </summary>
        public static string CreateUpdateSQL(string[,] Gegevens, string TabelNaam, string Where)
        {
            return "Update " + TabelNaam + " set " + string.Join(", ", Enumerable.Range(0, Gegevens.GetLength(0)).Select(i => Gegevens[i, 0] + " = " + Gegevens[i, 1])) + Where;
        }
        #endregion

        /// <summary>
        /// Kopie van de tabel met decimal kolommen als double
        /// </summary>
        public static DataTable dtDecimalToDouble(DataTable dt)
        {
            DataTable dtDouble = dt.Clone();
            foreach (DataColumn Kolom in dtDouble.Columns)
            {
                if (Kolom.DataType == typeof(decimal))
                {
                    Kolom.DataType = typeof(double);
                }
            }
            foreach (DataRow Regel in dt.Rows)
            {
                dtDouble.ImportRow(Regel);
            }
            return dtDouble;
        }
    }
}
