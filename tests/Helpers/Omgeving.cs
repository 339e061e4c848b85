/*
 * Holds the test database connection and the one-time program setup that every test runs before
 * opening forms. Start sets the shared program variables once per process, guarded by gestart,
 * while the ZendatixMedewerker flag is applied on every call. Query, Scalar and Exec each open
 * their own connection and bind the values to @p0, @p1 and so on by position.
 */
using System;
using System.Data;
using MySqlConnector;

namespace Tests.Helpers
{
    /// <summary>
    /// De testdatabase (scripts/test.sh maakt hem vers uit het schema) en de programmavariabelen,
    /// gezet zoals BankAccount.Program.Main en clTemplateUtils.SetProgramVariables dat doen.
    /// </summary>
    public static class Omgeving
    {
        /// <summary>
        /// An environment variable, when set, overrides the built-in local connection.
        /// </summary>
        public static readonly string ConnectString = Environment.GetEnvironmentVariable("BANKACCOUNT_TEST_DB")
            ?? "Server=127.0.0.1;Port=3306;Database=bankaccount_test;Uid=bankaccount;Pwd=bankaccount;";
        private static bool gestart;

        public static void Start(bool ZendatixMedewerker = true)
        {
            // Set before the guard, so every call applies its flag even after setup has run.
            RenteNix.Program.ZendatixMedewerker = ZendatixMedewerker;
            if (gestart) return;
            gestart = true;
            BankAccount.Program.ConnectString = ConnectString;
            RenteNix.Program.Applicatie = "BankAccount";
            RenteNix.Program.ApplicatiePrefix = "BA";
            RenteNix.Program.ConnectString = ConnectString;
            // Runs on the UI thread because the setup call may touch forms.
            Ui.Run(() => BankAccount.clTemplateUtils.SetProgramVariables(1, "beheer"));
            // Application.ProductVersion is hier die van de testrunner: neem die van het programma
            RenteNix.Program.VersieNummer = System.Diagnostics.FileVersionInfo.GetVersionInfo(typeof(BankAccount.Program).Assembly.Location).ProductVersion;
            // Set again after setup, so the requested value is the one in effect when Start
            // returns.
            RenteNix.Program.ZendatixMedewerker = ZendatixMedewerker;
        }

        public static DataTable Query(string sql, params object[] waarden)
        {
            using (MySqlConnection con = new MySqlConnection(ConnectString))
            using (MySqlCommand cmd = new MySqlCommand(sql, con))
            {
                // Values bind by position: the first becomes @p0, the second @p1.
                for (int i = 0; i < waarden.Length; i++) cmd.Parameters.AddWithValue("@p" + i, waarden[i]);
                con.Open();
                DataTable dt = new DataTable();
                using (MySqlDataReader r = cmd.ExecuteReader()) dt.Load(r);
                return dt;
            }
        }

        public static object Scalar(string sql, params object[] waarden)
        {
            DataTable dt = Query(sql, waarden);
            // Gives null when the query returns no rows.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        public static void Exec(string sql, params object[] waarden)
        {
            // Statements without a result still run through Query; its empty table is discarded.
            Query(sql, waarden);
        }
    }
}
