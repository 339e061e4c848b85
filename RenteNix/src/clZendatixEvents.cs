/*
 * Writes one event row per call, holding user, machine, version, form, code and description. The
 * target table name is built from Program.ApplicatiePrefix and Program.VestigingString.
 */
using System;
using MySqlConnector;


namespace RenteNix
{
    public static class clZendatixEvents
    {
        public static async System.Threading.Tasks.Task SaveEvent(string Formulier, string Code, string Description)
        {
            // Description, Formulier and Code are cut to 250, 100 and 10 characters before
            // escaping. The limits therefore apply to the raw text, not to the escaped text.
            if (Description.Length > 250) { Description = Description.Substring(0, 250); }
            if (Formulier.Length > 100) { Formulier = Formulier.Substring(0, 100); }
            if (Code.Length > 10) { Code = Code.Substring(0, 10); }
            // Every text value goes through Escape. The description sits in double quotes and the
            // other texts in single quotes, while Vestiging and the date are inserted unquoted.
            await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + Program.VestigingString +
                "ZendatixEvents (EventsVestiging, EventsDate, EventsUser, EventsDescription, EventsFormulier, EventsVersion, EventsComputer, EventsCode) values (" +
                Program.Vestiging.ToString() + ", " +
                ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ", " +
                "'" + Escape(Program.Gebruiker) + "', " +
                "\"" + Escape(Description) + "\", " +
                "'" + Escape(Formulier) + "', " +
                "'" + Escape(Computer.VersieNummer()) + "', " +
                "'" + Escape(Environment.MachineName) + "', " +
                "'" + Escape(Code) + "')",
                "", true, true, "Aanroepende functie niet ingesteld");
        }

        /// <summary>
        /// Returns an empty string for null, so the statement still gets a quoted empty value.
        /// </summary>
        private static string Escape(string waarde)
        {
            if (waarde == null) { return ""; }
            return MySqlHelper.EscapeString(waarde);
        }
    }
}
