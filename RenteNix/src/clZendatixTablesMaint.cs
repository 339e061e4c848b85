/*
 * Keeps a set of shared MySQL tables in step with column definitions written in code. Each Create
 * method fills a list of TabelRegel specifications and hands it to VerwerkTabelVelden. That method
 * runs CREATE TABLE IF NOT EXISTS, reads the live layout with DESCRIBE, adds or modifies columns
 * whose type, default or nullability differ, creates the flagged single-column indexes and records
 * each column in the TabelVelden metadata table. A table is either general, named prefix + "cc" +
 * name, or copied once per active branch from the dtVestigingen cache, with the padded branch
 * number inside the name. pubMaintenanceAllTables runs the whole sequence in a fixed order: first
 * the metadata tables that every later step writes to, then the branch list that every per-branch
 * table needs, and at the end the standard FormulierVelden rows. Static flags remember which
 * groups are done in this process, and static counters cache the next numbers for metadata and
 * form-field rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static RenteNix.Program;

namespace RenteNix
{

    /// <summary>
    /// De botsingen/aanmaken indexes/aanvullen tabel attributen enz wordt door clZendatixTablesMaint en Class frmZendatixTablesMaint uitgevoerd
    /// </summary>
    public static class clZendatixTablesMaint
    {
        /// <summary>
        /// Copied from Program.ConnectString once, when the static class is initialized. A later
        /// assignment to Program.ConnectString is not seen here unless this field is set again.
        /// Every statement in this class runs against this value, except the FormulierVelden
        /// snapshot in AddFormulierVeldenStandaard, which reads through a connection string that
        /// its caller may pass.
        /// </summary>
        public static string pubTableMaintenanceConnectstring = Program.ConnectString;
        /// <summary>
        /// Prefix placed in front of every physical table name built here. It is followed by "cc"
        /// for a general table or by the padded branch number for a branch table. So with two-digit
        /// padding, general TabelVelden becomes prefix + "cc" + "TabelVelden" and branch 3 of
        /// KolomBreedtes becomes prefix + "03" + "KolomBreedtes". Like the connection string it is
        /// copied once: pubMaintenanceAllTables checks Program.ApplicatiePrefix for "TEM", while
        /// CreateSQLTableCreation checks this copy.
        /// </summary>
        public static string pubTableMaintenanceApplicationPrefix = Program.ApplicatiePrefix;

        /// <summary>
        /// Each Yes/No enum in this class maps Yes to 1 and No to 0. These are the values MySQL
        /// stores for TRUE and FALSE in the tinyint flag columns of TabelVelden that carry matching
        /// names, such as Auto_Increment, TabelVeldPrimary, TabelVeldNullable, ZendatixVeld,
        /// DirectoryVeld, ClientTabel and TabelVeldIndex.
        /// </summary>
        private enum VeldAutoIncrement
        {
            Yes = 1,
            No = 0
        }
        private enum VeldPrimary
        {
            Yes = 1,
            No = 0
        }

        private enum VeldNullable
        {
            Yes = 1,
            No = 0
        }

        private enum VeldZendatix
        {
            Yes = 1,
            No = 0
        }

        private enum VeldDirectory
        {
            Yes = 1,
            No = 0
        }

        private enum VeldClienttabel
        {
            Yes = 1,
            No = 0
        }

        private enum VeldIndex
        {
            Yes = 1,
            No = 0
        }


        /// <summary>
        /// One column specification, as the Create methods declare it and VerwerkTabelVelden
        /// consumes it. Because it is a struct, every field left unset keeps its default: false for
        /// the flags and null for the strings. A column that omits IsNullable therefore becomes NOT
        /// NULL, and one without DefaultValue gets no DEFAULT clause. VeldType must always be set,
        /// because the statement builders and the DESCRIBE comparison call ToLower on it.
        /// </summary>
        private struct TabelRegel
        {
            /// <summary>
            /// Column name, pasted unquoted into the DDL. It is also used as the Field filter
            /// against the DESCRIBE output and stored as TabelVeldNaam in the metadata table.
            /// </summary>
            public string VeldNaam;
            /// <summary>
            /// PrimarySleutel and IsAutoIncrement add PRIMARY KEY and Auto_Increment to the CREATE
            /// and ADD COLUMN text. MySQL accepts an auto-increment column only when it is a key,
            /// and every column declared auto-increment in this class is also declared as the
            /// primary key.
            /// </summary>
            public bool PrimarySleutel;
            public bool IsAutoIncrement;
            /// <summary>
            /// Raw MySQL type text such as "varchar(50)", "INT" or "TINYINT(0)", inserted verbatim
            /// into CREATE and ALTER statements. The DESCRIBE comparison lowercases it, so its case
            /// does not affect matching, but TabelVelden receives the part before the parenthesis
            /// with its original case.
            /// </summary>
            public string VeldType;
            /// <summary>
            /// Decides between Null and Not Null in the DDL. While EenmaligeNullStop is false, it
            /// also decides whether DESCRIBE must report YES or NO for the column before the column
            /// counts as matching.
            /// </summary>
            public bool IsNullable;
            /// <summary>
            /// ZendatixVeld, DirectoryVeld and EuroVeld never reach the DDL. They are only written
            /// into the flag columns of the same names in TabelVelden when a new metadata row is
            /// inserted; the update of an existing metadata row leaves them as they were.
            /// </summary>
            public bool ZendatixVeld;
            public bool DirectoryVeld;
            public bool EuroVeld;
            /// <summary>
            /// Must hold the complete clause including the keyword, for example "default 0" or
            /// "default ''", because it is appended as-is after the column type.
            /// VerwerkIndividueleVelden cuts the keyword out to compare the remaining value with
            /// the Default column of DESCRIBE. An empty string adds no clause and skips that
            /// comparison.
            /// </summary>
            public string DefaultValue;
            /// <summary>
            /// When true, VerwerkIndividueleVelden asks CreateIndex for a single-column index named
            /// "idx" followed by the column name. An index that already has that name is left
            /// alone.
            /// </summary>
            public bool IsIndex;
            /// <summary>
            /// Only stored in the Commentaar column of TabelVelden; it is not turned into a MySQL
            /// column comment. A null value becomes an empty string in the INSERT and UPDATE text,
            /// because C# string concatenation treats null as empty.
            /// </summary>
            public string Commentaar;
        }

        /// <summary>
        /// Cache of the active rows of the general Vestigingen table, filled once by
        /// LaadVestigingenTabel. VerwerkTabelVelden walks its rows to process one copy of each
        /// branch table, and CreateKolomBreedteTabel loops over it directly, so it has to be loaded
        /// before branch tables are handled.
        /// </summary>
        private static DataTable dtVestigingen = new DataTable();
        /// <summary>
        /// Snapshot of FormulierVelden taken by AddFormulierVeldenStandaard. AddFormulierVeld
        /// filters it to avoid inserting a mapping that already exists. Rows inserted afterwards
        /// are not added to the snapshot, so the duplicate check only knows what was present when
        /// the snapshot was read.
        /// </summary>
        private static DataTable dtFormulierVelden = new DataTable();

        public static bool pubUseOldStyleTabelVelden = true;

        /// <summary>
        /// Memo flags, one per table group. Each Create method returns immediately once its flag is
        /// true, so a group is created and reconciled at most once per process after that. Where a
        /// flag is assigned from a VerwerkTabelVelden result, a false outcome leaves it unset and
        /// the next call tries again. Several methods set their flag to true without looking at the
        /// result.
        /// </summary>
        private static bool prvBevoegdheidTablesCreated = false;
        private static bool prvCSVTablesCreated = false;
        private static bool prvLogSQLCreated = false;
        private static bool prvSysteemTabellenCreated = false;
        private static bool prvVeraCryptTablesCreated = false;
        private static bool prvSnippetsTableCreated = false;
        private static bool prvUserLoginTableCreated = false;
        private static bool prvCodeGeneratieLogCreated = false;
        private static bool prvKolomBreedtesTabelCreated = false;
        private static bool prvTableZendatixSQLLogExists = false;
        private static bool prvTableUserMessagesExist = false;
        private static bool prvTableZendatixTipsExist = false;
        private static bool prvTableZendatixLogDatatable = false;
        private static bool prvTraceRouteResultsCreated = false;
        private static bool prvLogMislukteInlogCreated = false;
        private static bool prvTabelAantekeningenCreated = false;
        private static bool prvLogZendatixTableMaintenanceCreated = false;
        private static bool prvZendatixEventsCreated = false;
        private static bool prvLogInlogPogingCreated = false;

        /// <summary>
        /// These two flags are public, unlike the others, so code outside this class can read
        /// whether the TabelVelden and FormulierVelden metadata tables have been handled in this
        /// process.
        /// </summary>
        public static bool pubTabelVeldenTabelCreated = false;
        public static bool pubFormulierVeldenTabelCreated = false;
        private static bool prvVestigingenTabelCreated = false;
        private static bool prvGebruikersTabelCreated = false;
        private static bool prvNewTableCreated = false;

        private static bool prvFoutmeldingenCreated = false;

        private static bool prvGeopendeFormulierenCreated = false;

        private static bool prvEmailVerzondenLogCreated = false;

        /// <summary>
        /// While false, VerwerkIndividueleVelden includes the column's nullability in the match
        /// against DESCRIBE. A column whose NULL setting differs from IsNullable therefore counts
        /// as different and is modified.
        /// </summary>
        private static bool EenmaligeNullStop = false;

        /// <summary>
        /// Highest TabelVeldNummer known to AddTabelRegelToTabelVeldenTabel; -1 means TabelVelden
        /// has not been queried yet. The value is read from the database once and then incremented
        /// in memory for each inserted row. When TabelVelden is empty the query finds nothing and
        /// the value stays -1, so the first insert gets number 0 and later inserts get 1, 2 and so
        /// on without another query.
        /// </summary>
        private static int HoogsteTabelVeldenVeldNummer = -1;
        /// <summary>
        /// Separate counter used only by AddFieldToTableFieldsTable for the table named in
        /// Program.pubNaamTabelVeldenTabel. It starts from the highest existing number, or 0 for an
        /// empty table, so the first new row gets 1. After its first read, each of the two counters
        /// only knows its own increments.
        /// </summary>
        private static int TabelVeldNummer = -1;

        /// <summary>
        /// De routine die de autoamtische tabelonderhoud routine uitvoert (TabelOnderhoudroutine)
        /// gebruikt de prv_ functies. Het zendatixframework gebruikt de pub_ functies om tabelnamen
        /// te gebruiken in programs bij het verwijzen naar kolommen
        /// </summary>
        public static async Task<bool> pubMaintenanceAllTables()
        {
            // Updates RenteNix tabellen

            if (Program.ApplicatiePrefix == "TEM")
            {
                // The check reads the live Program.ApplicatiePrefix. While it still holds "TEM",
                // nothing is created and the method returns false. That is its only false result;
                // every other path ends with true.
                ZendatixMessageBoxNew.Show("Wijzig RenteNix.Program.ApplicatiePrefix (staat nu nog op TEM)\r\nBewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "RenteNix.clTablesMaint.pubMaintenanceAllTables");
                return false;
            }
            // Short modal notice. ShowDialog blocks until the timer form closes, so no table work
            // starts before it is gone. The same pattern marks the two later phases.
            FrmZendatixTimer frmZendatixTimer1 = new FrmZendatixTimer();
            frmZendatixTimer1.pubDuurTonen = 1000;
            frmZendatixTimer1.pubMededeling = "Tabelonderhoud Zendatix Tabellen gestart";
            frmZendatixTimer1.ShowDialog();
            frmZendatixTimer1.Dispose();

            // TabelVelden and FormulierVelden come first. Every column reconciled through
            // VerwerkTabelVelden is recorded by AddTabelRegelToTabelVeldenTabel, which selects
            // from and inserts into TabelVelden, so that table has to exist before any other group
            // is processed.
            await CreateTabelVeldenTabel();
            await CreateFormulierVeldenTabel();

            // Aanmaken tabel gebeurt in Maake Vestigingentabel
            await CreateVestigingenTabel();
            // Vestigingen, created just before, has to exist before LaadVestigingenTabel reads it
            // further down. Gebruikers belongs to the same early group of general tables, which do
            // not depend on the branch cache.
            await CreateGebruikersTabel();
            await CreateLogZendatixTableMaintenance(); // Deze tabel wordt door de programs gevuld

            // The log table created on the line above has to exist before this INSERT records the
            // run with the current time, Program.Gebruiker and the machine name. This RunSQL call
            // is synchronous and its result is not checked.
            ZendatixMySql.RunSQL("Insert into " + pubTableMaintenanceApplicationPrefix + "ccLogZendatixTableMaintenance (LogTableMaintenanceDate,LogTableMaintenanceUser, LogTableMaintenanceComputer ) values (" + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ",'" + Program.Gebruiker + "', '" + System.Environment.MachineName + "')", clZendatixTablesMaint.pubTableMaintenanceConnectstring, true);

            // Loads the active branches into dtVestigingen, and inserts branch 0 when the table
            // has none. This must come before every method that processes per-branch tables,
            // because those loop over the cached rows. CreateKolomBreedteTabel in particular
            // creates nothing while the cache is empty.
            await LaadVestigingenTabel();

            // CSVTables created
            await CreateCSVTables();

            // Create tablebevoegdheid
            await CreateBevoegdheidTabellen();

            // Creates SysteemTabel both per branch and as a general table, plus the general
            // SysteemTabelStandaard, all from one column list.
            await CreateSysteemTabellen();

            await CreateSnippetsTable();
            await CreateVeraCryptTables();
            await CreateUserLogintable(); // Aanmaken van UserLogin moet bij vorige lijn het aanmaken van Vestigingentabel worden gedaan vanwege mogelijk niet beschikken over juiste prefix
            await prvCreateCodeGeneratieLog();

            await CreateLogSQL();

            await CreateZendatixLogDatatable();

            await CreateZendatixSQLLog();
            await CreateTabelAantekeningen();

            // De volgende twee zijn momenteel in gebruik bij ccZendatixCodes
            await CreateUserMessagesTable();
            await CreateZendatixTips();

            await CreateTraceRouteResults();

            await CreateGeopendeFormulieren();

            await CreateEmailVerzondenTabellen();

            // The next four results are stored in the memo flags here. CreateZendatixEvents does
            // not set its own flag, so a false result means a later call retries.
            // CreateKolomBreedteTabel, CreateFoutmeldingenTable and CreateLogInlogPoging always
            // return true, so their flags end up true whatever happened inside.
            prvZendatixEventsCreated = await CreateZendatixEvents();

            prvKolomBreedtesTabelCreated = await CreateKolomBreedteTabel();

            prvFoutmeldingenCreated = await CreateFoutmeldingenTable();

            prvLogInlogPogingCreated = await CreateLogInlogPoging();

            // A new timer form is created for each notice, because the previous one was disposed
            // after it was shown and a disposed form cannot be shown again.
            frmZendatixTimer1 = new FrmZendatixTimer();
            frmZendatixTimer1.pubDuurTonen = 1000;
            frmZendatixTimer1.pubMededeling = "Tabelonderhoud Zendatix Tabellen klaar, nu wordt SysteemTabelStandaard bijgewerkt";
            frmZendatixTimer1.ShowDialog();
            frmZendatixTimer1.Dispose();

            // AddSysteemTabelStandaardWaardes writes no rows; it only shows a notice that the user
            // has to confirm.
            await AddSysteemTabelStandaardWaardes();

            frmZendatixTimer1 = new FrmZendatixTimer();
            frmZendatixTimer1.pubDuurTonen = 1000;
            frmZendatixTimer1.pubMededeling = "Onderhoud Systeemtabelstandaard klaar, nu worden standaard formuliervelden toegevoegd";
            frmZendatixTimer1.ShowDialog();
            frmZendatixTimer1.Dispose();

            // Registers the standard control-to-column rows in FormulierVelden. It needs that
            // table, which the run created at its start, and it reads its own snapshot of it
            // before inserting.
            await clZendatixTablesMaint.AddFormulierVeldenStandaard(pubTableMaintenanceConnectstring);

            // The closing message is Dutch only when Program.pubTaalCode is exactly "NL". Any
            // other value, including "nl" in lower case, gets the English text.
            if (Program.pubTaalCode == "NL")
            {
                ZendatixMessageBoxNew.Show("Tabelonderhoud Zendatix Tabellen, SysteemTabel standaard en Formuliervelden uitgevoerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            else
            {
                ZendatixMessageBoxNew.Show("Maintenance Zendatix Tables executed", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            return true;
        }


        /// <summary>
        /// Writes nothing to the database. The one-millisecond delay only gives the async method
        /// something to await, and the message tells the user that no default system-table values
        /// are defined. Both pubMaintenanceAllTables and the maintenance form await it, so the run
        /// waits until the user confirms.
        /// </summary>
        public static async Task AddSysteemTabelStandaardWaardes()
        {
            await Task.Delay(1);
            ZendatixMessageBoxNew.Show("Deze functie wordt aangeroepen vanuit pubMaintenanceAllTables en FrmZendatixTablesMaint.\r\nEr zijn nog geen standaard systeemtabelwaardes gedefinieerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
        }

        /// <summary>
        /// Fills dtVestigingen with the active branches of the general Vestigingen table. When the
        /// query returns no rows, branch 0 is inserted and the query is repeated. Because
        /// CreateVestigingenTabel gives VestigingActief a default of 1, the new row is active and
        /// the VestigingActief = true filter finds it on the second read. Any exception is
        /// swallowed.
        /// </summary>
        public static async Task LaadVestigingenTabel()
        {
            string sqlVestigingen = "Select * from " + clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix + "ccVestigingen where VestigingActief = true";

            if (dtVestigingen.Columns.Count != 0)
            {
                // Als de tabel al geladen is, dan moet je hem niet overschrijven als je hem voor formuliervelden zoals KolomBreedte, of RecordInformatie in een routine gebruikt!
                return;
            }

            // The cache is reset before the query. If dtAlgemeenAsync throws, the cache is left as
            // an empty table without columns, and the check above lets the next call try the load
            // again.
            dtVestigingen = new DataTable();
            try
            {
                dtVestigingen = await ZendatixMySql.dtAlgemeenAsync(sqlVestigingen, pubTableMaintenanceConnectstring, "Terug", false);

                if (dtVestigingen.Rows.Count == 0)
                {
                    // Branch 0 is the fallback when no active branch exists. The number matters
                    // because VerwerkIndividueleVelden writes TabelVelden rows for branch tables
                    // only from the branch whose padded number converts to 0. If an inactive
                    // branch 0 already exists, this INSERT conflicts with the VestigingNummer
                    // primary key and the reread stays empty. If the second read throws, the cache
                    // keeps the first empty result with columns, and later calls no longer retry.
                    ZendatixMySql.RunSQL("Insert into " + clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix + "ccVestigingen (VestigingNummer, VestigingNaam) values (0, \"Ontwikkelvestiging\")", clZendatixTablesMaint.pubTableMaintenanceConnectstring, true);
                    // Instellen vestigingen moet via een apart formulier gedaan worden, waarbij je in feite alle vestigingen moet ophalen uit PostcodeService
                    dtVestigingen = await ZendatixMySql.dtAlgemeenAsync(sqlVestigingen, pubTableMaintenanceConnectstring, "Terug", false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Minimal table template: one auto-increment INT primary key, processed as a branch table
        /// under the name NewTableName. pubMaintenanceAllTables does not call it. It returns true
        /// even when VerwerkTabelVelden reports false; only the flag keeps the real outcome.
        /// </summary>
        public static async Task<bool> CreateNewTable()
        {
            if (prvNewTableCreated)
            {
                return true;
            }

            TabelRegel TabelRegelTable = new TabelRegel();

            TabelRegelTable.VeldNaam = "NewTableID";
            TabelRegelTable.PrimarySleutel = true;
            TabelRegelTable.IsAutoIncrement = true;
            TabelRegelTable.VeldType = "INT";
            TabelRegelTable.IsNullable = false;
            TabelRegelTable.IsIndex = false;

            List<TabelRegel> tabelRegels = new List<TabelRegel>(new TabelRegel[] { TabelRegelTable });

            prvNewTableCreated = await VerwerkTabelVelden(tabelRegels, "NewTableName", false);

            return true;
        }

        /// <summary>
        /// Defines ZendatixLogDatatable as a branch table. With branches 0 and 3 and two-digit
        /// padding, VerwerkTabelVelden processes prefix + "00" + name and prefix + "03" + name;
        /// while Program.VestigingString is "cc" it processes one "cc" table instead. The method
        /// returns true in every case, and the flag keeps the VerwerkTabelVelden result, so a false
        /// outcome is retried on the next call.
        /// </summary>
        public static async Task<bool> CreateZendatixLogDatatable()
        {
            if (prvTableZendatixLogDatatable == true)
            {
                return true;
            }

            // The hand-built definitions reassign this variable to a fresh struct before filling
            // each column. Fields not set, such as IsIndex or DefaultValue in most entries, keep
            // false and null. Add stores a copy of the struct, so filling the variable again does
            // not change entries already in the list.
            List<TabelRegel> TabelRegels = new List<TabelRegel>();
            TabelRegel TabelRegel = new TabelRegel();

            TabelRegel.VeldNaam = "LogDatatableID";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "INT";
            TabelRegel.IsNullable = false;
            TabelRegel.IsIndex = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "LogDatatableDatum";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "datetime";
            TabelRegel.IsNullable = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "LogDatatableGebruiker";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "LogDatatableComputer";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "LogDatatableBron";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "varchar(250)";
            TabelRegel.Commentaar = "Zorg dat hier filtering op mogelijk is!";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "LogDatatableOmschrijving";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "text";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "LogDatatableInhoud";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "text";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "LogDatatableSQL";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "text";
            TabelRegel.Commentaar = "De SQL die tot deze datatable heeft geleid";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            prvTableZendatixLogDatatable = await VerwerkTabelVelden(TabelRegels, "ZendatixLogDatatable", false);
            return true;
        }

        /// <summary>
        /// General table CodeGeneratieLog, with indexes on the table-name and user columns. Its
        /// note column is declared "text(1000)". The DESCRIBE check lets any type containing "text"
        /// match a reported type that starts with "text", and AddTabelRegelToTabelVeldenTabel
        /// records the column as type "text" with length 1000.
        /// </summary>
        private static async Task<bool> prvCreateCodeGeneratieLog()
        {
            if (prvCodeGeneratieLogCreated == true)
            {
                return true;
            }

            List<TabelRegel> TabelRegels = new List<TabelRegel>();
            TabelRegel TabelRegel = new TabelRegel();

            TabelRegel.VeldNaam = "CodeGeneratieID";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "INT";
            TabelRegel.IsNullable = false;
            TabelRegel.IsIndex = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CodeGeneratieTabel";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "varchar(100)";
            TabelRegel.IsIndex = true;
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CodeGeneratieLogComputer";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CodeGeneratieLogGebruiker";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.IsIndex = true;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CodeGeneratieLogDatum";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "datetime";
            TabelRegel.IsNullable = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CodeGeneratieLogAantekening";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "text(1000)";
            TabelRegel.IsNullable = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CodeGeneratieLastChangeDate";
            TabelRegel.VeldType = "datetime";
            TabelRegel.IsNullable = true;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            prvCodeGeneratieLogCreated = await VerwerkTabelVelden(TabelRegels, "CodeGeneratieLog", true);  // Dit deel is vooral gemaakt voor de aanvullingsprocedure van formuliervelden hier!

            return true;
        }

        /// <summary>
        /// The same four columns define three tables: SysteemTabel per branch, SysteemTabel as a
        /// general "cc" table, and the general SysteemTabelStandaard. The flag ends up with the
        /// result of the last call only, and the method returns true either way.
        /// </summary>
        public static async Task<bool> CreateSysteemTabellen()
        {
            if (prvSysteemTabellenCreated == true)
            {
                return true;
            }

            List<TabelRegel> TabelRegels = new List<TabelRegel>();
            TabelRegel TabelRegel = new TabelRegel();

            TabelRegel.VeldNaam = "VolgNummer";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "INT";
            TabelRegel.IsNullable = false;
            TabelRegel.IsIndex = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "Omschrijving";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "varchar(250)";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "sWaarde";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "varchar(250)";
            TabelRegel.IsNullable = false;
            // The clause "default ''" gives an empty-string default. In the DESCRIBE match the
            // keyword and the space after it are cut out, which leaves " and Default = ''" in the
            // filter.
            TabelRegel.DefaultValue = "default ''";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "nWaarde";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);


            // With AlgemeneTabel false this call takes the per-branch path. While
            // Program.VestigingString is "cc" it is routed to the same "cc" table as the next
            // call, and that table is then reconciled twice with the same columns.
            prvSysteemTabellenCreated = await VerwerkTabelVelden(TabelRegels, "SysteemTabel", false);  // Niet de algemene!
            prvSysteemTabellenCreated = await VerwerkTabelVelden(TabelRegels, "SysteemTabel", true);
            prvSysteemTabellenCreated = await VerwerkTabelVelden(TabelRegels, "SysteemTabelStandaard", true);

            return true;
        }
        /// <summary>
        /// Four general tables built one after the other: Bevoegdheden, BevoegdheidCategorieen,
        /// BevoegdheidCategorieVestiging and GebruikersBevoegdheden. One list is cleared and
        /// refilled between them. This works because every VerwerkTabelVelden call is awaited
        /// before Clear runs. The flag ends up with the last table's result only, and the method
        /// returns true regardless.
        /// </summary>
        public static async Task<bool> CreateBevoegdheidTabellen()
        {
            if (prvBevoegdheidTablesCreated == true)
            {
                return true;
            }

            List<TabelRegel> TabelRegels = new List<TabelRegel>();
            TabelRegel TabelRegel = new TabelRegel();

            // Aanmaken tabel Bevoegdheden
            TabelRegel.VeldNaam = "BevoegdheidNummer";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "INT";
            TabelRegel.IsNullable = false;
            TabelRegel.IsIndex = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CategorieNummer";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.IsIndex = true;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);


            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidCode";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "varchar(10)";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidText";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidOmschrijving";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "varchar(250)";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidDefault";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "tinyint";
            TabelRegel.Commentaar = "Wordt deze bevoegdheid standaard toegekend?";
            TabelRegel.IsNullable = false;
            // "default 0" with a tinyint type. VerwerkIndividueleVelden turns this into the filter
            // " and Default = 0" and matches the type with "tinyint*", so a reported display width
            // such as tinyint(4) still counts as the same type.
            TabelRegel.DefaultValue = "default 0";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidActief";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "tinyint";
            TabelRegel.Commentaar = "Is deze bevoegdheid nog actief?";
            TabelRegel.IsNullable = false;
            TabelRegel.DefaultValue = "default 1";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidLastChangeDate";
            TabelRegel.VeldType = "datetime";
            TabelRegel.IsNullable = true;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            // AlgemeneTabel is left at its default of true, so this call and the three below
            // create prefix + "cc" + name tables, and their columns are recorded in TabelVelden as
            // general-table fields.
            prvBevoegdheidTablesCreated = await VerwerkTabelVelden(TabelRegels, "Bevoegdheden");

            // AanmakenTabel BevoegdheidCategorieen
            TabelRegels.Clear();
            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CategorieNummer";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "INT";
            TabelRegel.IsNullable = false;
            TabelRegel.IsIndex = false;
            TabelRegels.Add(TabelRegel);



            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CategorieOmschrijving";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.IsIndex = false;
            TabelRegel.VeldType = "varchar(250)";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CategorieCode";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "varchar(10)";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CategorieVolgorde";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CategorieVestiging";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "tinyint";
            TabelRegel.Commentaar = "Zet op false als niet alle vestigingen toegang hebben tot deze categorie";
            TabelRegel.IsNullable = false;
            TabelRegel.DefaultValue = "default 1";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CategorieActief";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "tinyint";
            TabelRegel.DefaultValue = "default 1";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "CategorieLastChangeDate";
            TabelRegel.VeldType = "datetime";
            TabelRegel.IsNullable = true;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            prvBevoegdheidTablesCreated = await VerwerkTabelVelden(TabelRegels, "BevoegdheidCategorieen");


            /////////////////
            // Aanmaken tabel BevoegdheidCategorieVestiging
            //////////////////

            TabelRegels.Clear();
            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidCategorieVestigingNummer";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "INT";
            TabelRegel.IsNullable = false;
            TabelRegel.IsIndex = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidCategorieNummer";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.IsIndex = true;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidVestigingNummer";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidCategorieVestigingGranted";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "tinyint";
            TabelRegel.IsNullable = false;
            TabelRegel.DefaultValue = "default 0";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BvoegdheidCategorieLastChangeDate";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "datetime";
            TabelRegel.IsNullable = true;
            TabelRegels.Add(TabelRegel);

            prvBevoegdheidTablesCreated = await VerwerkTabelVelden(TabelRegels, "BevoegdheidCategorieVestiging");

            /////////////////
            // Aanmaken tabel GebruikersBevoegdheden
            //////////////////

            TabelRegels.Clear();


            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "GebruikerBevoegdheidNummer";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "Gebruikersnaam";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.IsIndex = true;
            TabelRegel.VeldType = "varchar(250)";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidNummer";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "BevoegdheidGranted";
            TabelRegel.ZendatixVeld = false;
            TabelRegel.VeldType = "tinyint";
            TabelRegel.IsNullable = false;
            TabelRegel.DefaultValue = "default 0";
            TabelRegels.Add(TabelRegel);

            prvBevoegdheidTablesCreated = await VerwerkTabelVelden(TabelRegels, "GebruikersBevoegdheden");

            return true;

        }
        /// <summary>
        /// General LogSQL table, built from an inline list. Every column except the key is declared
        /// NOT NULL without a default. sqlExecuted is a varchar(10000), and the DESCRIBE comparison
        /// expects exactly that text for it.
        /// </summary>
        public static async Task<bool> CreateLogSQL()
        {
            if (prvLogSQLCreated == true)
            {
                return true;
            }



            prvLogSQLCreated = await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {new TabelRegel { VeldNaam = "Volgnummer",  PrimarySleutel = true,
                                                                                                                    IsAutoIncrement = true,
                                                                                                                    VeldType = "INT",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false},
                                                                                                   new TabelRegel { VeldNaam = "sqlExecuted",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(10000)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},

                                                                                                    new TabelRegel { VeldNaam = "Computer",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},

                                                                                                    new TabelRegel { VeldNaam = "Gebruiker",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},

                                                                                                    new TabelRegel { VeldNaam = "Omgeving",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(250)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},


                                                                                                    new TabelRegel { VeldNaam = "Vestiging",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "int",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},

                                                                                                    new TabelRegel { VeldNaam = "Uitvoerdatum",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "datetime",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},

                                                                                                    new TabelRegel { VeldNaam = "VersieNummer", PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false}
            }).ToList(), "LogSQL", true);
            return true;
        }

        /// <summary>
        /// General LogInlogPoging table, with an index on the user column. The flag is set here
        /// from VerwerkTabelVelden and set again to true by pubMaintenanceAllTables, which stores
        /// this method's constant true result. InlogGelukt defaults to 0 and InlogActief to 1.
        /// </summary>
        public static async Task<bool> CreateLogInlogPoging()
        {
            if (prvLogInlogPogingCreated == true)
            {
                return true;
            }

            prvLogInlogPogingCreated = await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {new TabelRegel { VeldNaam = "InlogID",  PrimarySleutel = true,
                                                                                                                    IsAutoIncrement = true,
                                                                                                                    VeldType = "INT",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false},
                                                                                                   new TabelRegel { VeldNaam = "InlogGebruiker",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = true,
                                                                                                                    IsIndex = true,
                                                                                                                    ZendatixVeld = false},

                                                                                                    new TabelRegel { VeldNaam = "InlogWachtwoord",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = false,
                                                                                                                    Commentaar = "Wachtwoord in plain text, laat leeg bij geslaagde inlogpoging",
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},

                                                                                                     new TabelRegel { VeldNaam = "InlogWachtwoordMD5",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(100)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},

                                                                                                     new TabelRegel { VeldNaam = "InlogComputer", PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},

                                                                                                    new TabelRegel { VeldNaam = "InlogDatum",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "datetime",
                                                                                                                    IsNullable = true,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},

                                                                                                    new TabelRegel { VeldNaam = "InlogDatatableMD5", PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(100)",
                                                                                                                    IsNullable = false,
                                                                                                                    Commentaar = "Het opgeslagen MD5 encrypted wachtwoord van de gebruiker",
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},

                                                                                                    new TabelRegel { VeldNaam = "InlogGelukt",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "tinyint",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    DefaultValue = "default 0",
                                                                                                                    ZendatixVeld = false},

                                                                                                     new TabelRegel { VeldNaam = "InlogVestiging",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "int",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    Commentaar = "De vestiging in AAAccGebruikers voor deze gebruiker",
                                                                                                                    ZendatixVeld = false},

                                                                                                    new TabelRegel { VeldNaam = "InlogActief",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "tinyint",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    Commentaar = "Was gebruiker actief tijdens inlogpoging",
                                                                                                                    DefaultValue = "default 1",
                                                                                                                    ZendatixVeld = false}

            }).ToList(), "LogInlogPoging", true);

            return true;

        }



        /// <summary>
        /// Branch table ZendatixEvents. Unlike most Create methods it does not set its own flag: it
        /// returns the VerwerkTabelVelden result, and pubMaintenanceAllTables stores that in
        /// prvZendatixEventsCreated. A direct caller that does not store the result makes the next
        /// call do the work again. The extra braces around the body have no effect.
        /// </summary>
        public static async Task<bool> CreateZendatixEvents()
        {
            {
                if (prvZendatixEventsCreated == true)
                { return true; }

                return await VerwerkTabelVelden(
                                                       new List<TabelRegel>(new TabelRegel[] {new TabelRegel { VeldNaam = "EventsID",  PrimarySleutel = true,
                                                                                                                     IsAutoIncrement = true,
                                                                                                                     VeldType = "INT",
                                                                                                                     IsNullable = false,
                                                                                                                     IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                     new TabelRegel {
                                                                                                                     VeldNaam = "EventsVestiging",
                                                                                                                     VeldType = "int",
                                                                                                                     IsNullable = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                     new TabelRegel {
                                                                                                                     VeldNaam = "EventsDate",
                                                                                                                     VeldType = "datetime",
                                                                                                                     IsNullable = true},
                                                                                                    new TabelRegel {
                                                                                                                     VeldNaam = "EventsUser",
                                                                                                                     VeldType = "varchar(50)",
                                                                                                                     IsNullable = false,
                                                                                                                     ZendatixVeld = false},
                                                                                                    new TabelRegel {
                                                                                                                     VeldNaam = "EventsDescription",
                                                                                                                     VeldType = "varchar(250)",
                                                                                                                     IsNullable = false,
                                                                                                                     ZendatixVeld = false},

                                                                                                    new TabelRegel {
                                                                                                                     VeldNaam = "EventsFormulier",
                                                                                                                     VeldType = "varchar(100)",
                                                                                                                     IsNullable = false,
                                                                                                                     ZendatixVeld = false},
                                                                                                    new TabelRegel {
                                                                                                                     VeldNaam = "EventsVersion",
                                                                                                                     VeldType = "varchar(10)",
                                                                                                                     IsNullable = false,
                                                                                                                     ZendatixVeld = false},

                                                                                                    new TabelRegel {
                                                                                                                     VeldNaam = "EventsComputer",
                                                                                                                     VeldType = "varchar(50)",
                                                                                                                     IsNullable = false,
                                                                                                                     ZendatixVeld = false},

                                                                                                    new TabelRegel {
                                                                                                                     VeldNaam = "EventsCode",
                                                                                                                     VeldType = "varchar(10)",
                                                                                                                     IsNullable = false,
                                                                                                                     Commentaar = "Een willekeurige code, bijvorbeeld om gelijksoortige events te kunnen selecteren",
                                                                                                                     ZendatixVeld = false}


                                                        }).ToList(), "ZendatixEvents", false);


            }
        }

        /// <summary>
        /// Three branch tables: ZendatixEmailVerzonden, ZendatixEmailVerzondenAan and
        /// ZendatixEmailVerzondenBijlage. The second and third each carry an indexed int column
        /// next to their own auto-increment key; the Commentaar of EmailNummerFKAan names the first
        /// table. No foreign-key constraint is declared. Each call overwrites the flag, so the
        /// returned value reflects the attachment table only.
        /// </summary>
        public static async Task<bool> CreateEmailVerzondenTabellen()
        {
            // Create LocalEmailVerzondenLogTable

            if (prvEmailVerzondenLogCreated == true)
            {
                return true;
            }

            // In the branch path VerwerkTabelVelden reports false only when no branch can be
            // found. So while the cache holds branches, this flag becomes true whatever the
            // individual statements did.
            prvEmailVerzondenLogCreated = await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {new TabelRegel { VeldNaam = "EmailNummer",  PrimarySleutel = true,
                                                                                                                    IsAutoIncrement = true,
                                                                                                                    VeldType = "INT",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false},
                                                                                                   new TabelRegel { VeldNaam = "EmailBericht",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "text",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "Emailcomputer",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                    new TabelRegel { VeldNaam = "EmailGebruiker",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = true,
                                                                                                                    ZendatixVeld = false},
                                                                                                    new TabelRegel { VeldNaam = "EmailDatum",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "datetime",
                                                                                                                    IsNullable = true,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "EmailOnderwerp",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(250)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                    new TabelRegel { VeldNaam = "EmailVan",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(250)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "EmailStatus",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "int",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    DefaultValue = "default -1", // -1 = Geen reacties
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "EmailSMTPID",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = true,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false}
            }).ToList(), "ZendatixEmailVerzonden", false);

            // Create LocalEmailVerzondenLogTableAan

            prvEmailVerzondenLogCreated = await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {new TabelRegel { VeldNaam = "EmailNummerAan",PrimarySleutel = true,
                                                                                                                    IsAutoIncrement = true,
                                                                                                                    VeldType = "INT",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false},
                                                                                                   new TabelRegel { VeldNaam = "EmailNummerFKAan",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "int",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = true,
                                                                                                                    Commentaar = "Foreign key uit ZendatixEmailVerzonden tabel",
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "EmailAanAdres",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(250)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = true,
                                                                                                                    ZendatixVeld = false},
                                                                                                    new TabelRegel { VeldNaam = "EmailAanType",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(10)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    Commentaar = "Aan/CC/BCC",
                                                                                                                    ZendatixVeld = false},
                                                                                                    new TabelRegel { VeldNaam = "EmailAanSMTPResponse",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(250)",
                                                                                                                    IsNullable = true,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                    new TabelRegel { VeldNaam = "EmailAanSMTPID",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = true,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false}
            }).ToList(), "ZendatixEmailVerzondenAan", false);

            prvEmailVerzondenLogCreated = await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {new TabelRegel { VeldNaam = "EmailNummerBijlage",  PrimarySleutel = true,
                                                                                                                    IsAutoIncrement = true,
                                                                                                                    VeldType = "INT",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false},
                                                                                                   new TabelRegel { VeldNaam = "EmailNummerFKBijlage",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "int",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = true,
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "EmailBijlageNaamLocal",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(250)",
                                                                                                                    IsNullable = false,
                                                                                                                    Commentaar = "Alleen de filenaam, de map komt in MapLocal",
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                    new TabelRegel { VeldNaam = "EmailBijlageMapLocal",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(250)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                    new TabelRegel { VeldNaam = "EmailBijlageNaamRemote",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(250)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    Commentaar = "Filenaamlocal voorafgegaan door EmailNummer",
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "EmailBijlageUploaded",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "tinyint",
                                                                                                                    IsNullable = false,
                                                                                                                    DefaultValue = "default 0",
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false}
            }).ToList(), "ZendatixEmailVerzondenBijlage", false);

            return prvEmailVerzondenLogCreated;

        }


        /// <summary>
        /// General TabelAantekeningen table with an index on TabelNaam. The tinyint flags
        /// TabelMaakLogTabel and TabelStamtabel default to 0, and TabelAantekeningActief defaults
        /// to 1. TabelAantekeningDatum is a "date" column, so only the day is stored.
        /// </summary>
        public static async Task<bool> CreateTabelAantekeningen()
        {
            if (prvTabelAantekeningenCreated)
            {
                return true;
            }

            prvTabelAantekeningenCreated = await VerwerkTabelVelden((new List<TabelRegel>(new TabelRegel[] {new TabelRegel { VeldNaam = "TabelAantekeningNummer",  PrimarySleutel = true, IsIndex = false,
                                                                                                                    IsAutoIncrement = true,
                                                                                                                    VeldType = "int",
                                                                                                                    IsNullable = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "TabelAantekening",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "text",
                                                                                                                    IsNullable = true,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "TabelNaam",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(100)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = true,
                                                                                                                    ZendatixVeld = false},
                                                                                                    new TabelRegel { VeldNaam = "TabelMaakLogTabel",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "tinyint",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    DefaultValue = "default 0",
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "LogTabelAantekening",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "text",
                                                                                                                    IsNullable = true,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                    new TabelRegel { VeldNaam = "TabelAantekeningGebruiker",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "TabelAantekeningComputer",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "varchar(50)",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                    new TabelRegel { VeldNaam = "TabelAantekeningDatum",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "date",
                                                                                                                    IsNullable = true,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false},
                                                                                                   new TabelRegel { VeldNaam = "TabelStamtabel", PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "tinyint",
                                                                                                                    DefaultValue = "default 0",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false,
                                                                                                                    Commentaar = "Bevat deze tabel stamgegevens, op te nemen in VerversStamtabellen"},
                                                                                                   new TabelRegel { VeldNaam = "TabelAantekeningActief",  PrimarySleutel = false,
                                                                                                                    IsAutoIncrement = false,
                                                                                                                    VeldType = "tinyint",
                                                                                                                    DefaultValue = "default 1",
                                                                                                                    IsNullable = false,
                                                                                                                    IsIndex = false,
                                                                                                                    ZendatixVeld = false}
            }).ToList()), "TabelAantekeningen", true);

            return true;
        }

        /// <summary>
        /// General ZendatixGeopendeFormulieren table, with indexes on form name, user and branch
        /// number. OpenDatumTijd and OpenComputer are the only nullable columns; the form name,
        /// user and branch must always be supplied.
        /// </summary>
        public static async Task<bool> CreateGeopendeFormulieren()
        {
            if (prvGeopendeFormulierenCreated == true)
            { return true; }


            prvGeopendeFormulierenCreated = await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {
                          new TabelRegel  {  VeldNaam = "OpenID", PrimarySleutel = true, IsAutoIncrement = true, VeldType = "INT", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "OpenDatumTijd", VeldType = "datetime", IsNullable=true },
                          new TabelRegel  {  VeldNaam = "OpenFormName", VeldType = "varchar(50)", IsIndex = true, IsNullable=false, ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "OpenGebruiker", PrimarySleutel = false, IsIndex = true, IsAutoIncrement = false, VeldType = "varchar(50)", IsNullable = false, ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "OpenVestiging", PrimarySleutel = false, IsIndex = true, IsAutoIncrement = false, VeldType = "int", IsNullable = false, ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "OpenComputer", PrimarySleutel = false, IsIndex = false, IsAutoIncrement = false, VeldType = "varchar(50)", IsNullable = true, ZendatixVeld = false}

                           }).ToList(), "ZendatixGeopendeFormulieren", true);

            return true;
        }

        /// <summary>
        /// General LogZendatixTableMaintenance table; pubMaintenanceAllTables inserts one row per
        /// run into it. LogTableMaintenanceComputer sets no IsNullable, so like the user column it
        /// becomes NOT NULL.
        /// </summary>
        public static async Task<bool> CreateLogZendatixTableMaintenance()
        {
            if (prvLogZendatixTableMaintenanceCreated == true)
            {
                return true;
            }

            prvLogZendatixTableMaintenanceCreated= await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {
                          new TabelRegel  {  VeldNaam = "LogTableMaintenanceID", PrimarySleutel = true, IsAutoIncrement = true, VeldType = "INT", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "LogTableMaintenanceDate", VeldType = "datetime", IsNullable=true },
                          new TabelRegel  {  VeldNaam = "LogTableMaintenanceUser", VeldType = "varchar(50)", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "LogTableMaintenanceComputer", VeldType = "varchar(50)" }
                           }).ToList(), "LogZendatixTableMaintenance", true);

            return true;

        }


        /// <summary>
        /// General LogMislukteInlog table, with indexes on user and computer. MislukteInlogHersteld
        /// and MislukteInlogGemeld default to 0. pubMaintenanceAllTables does not include this
        /// method in its sequence.
        /// </summary>
        public static async Task<bool> CreateLogMislukteInlog()
        {
            if (prvLogMislukteInlogCreated == true)
            {
                return true;
            }


            prvLogMislukteInlogCreated = await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {
                          new TabelRegel  {  VeldNaam = "MislukteInlogID", PrimarySleutel = true, IsAutoIncrement = true, VeldType = "INT", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "MislukteInlogGebruiker", IsIndex = true, VeldType = "varchar(50)", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "MislukteInlogComputer", IsIndex = true, VeldType = "varchar(50)", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "MislukteInlogDatum", IsIndex = false, VeldType = "datetime", IsNullable = true },
                          new TabelRegel  {  VeldNaam = "MislukteInlogPassword", VeldType = "varchar(50)", IsNullable=true, IsIndex = false },
                          new TabelRegel  {  VeldNaam = "MislukteInlogVerificatieCode", VeldType = "varchar(50)", IsNullable=true, IsIndex = false },
                          new TabelRegel  {  VeldNaam = "MislukteInlogHersteld", IsIndex = false, VeldType = "tinyint", IsNullable=false, DefaultValue = "default 0", Commentaar = "2022-06-20, dit veld wordt (nog) niet gebruikt"},
                          new TabelRegel  {  VeldNaam = "MislukteInlogGemeld", IsIndex = false, VeldType = "tinyint", DefaultValue = "default 0", IsNullable=false }
                           }).ToList(), "LogMislukteInlog", true);

                        return true;

        }

        /// <summary>
        /// Branch table TraceRouteResults. Types written as "Varchar(100)" still match DESCRIBE,
        /// because VeldType is lowercased before the exact comparison with "varchar(100)".
        /// TabelVelden stores the type as "Varchar".
        /// </summary>
        public static async Task<bool> CreateTraceRouteResults()
        {
            if(prvTraceRouteResultsCreated == true)
            {
                return true;
            }

            prvTraceRouteResultsCreated = await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {

                          new TabelRegel  {  VeldNaam = "TraceRouteID", PrimarySleutel = true, IsAutoIncrement = true, VeldType = "INT", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "TraceRouteIP", VeldType = "Varchar(100)", IsNullable=false, IsIndex = true },
                          new TabelRegel  {  VeldNaam = "TraceRouteComputer", VeldType = "Varchar(50)", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "TraceRouteUser", VeldType = "Varchar(50)", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "TraceRouteDate", VeldType = "datetime", IsNullable=true },
                          new TabelRegel  {  VeldNaam = "TraceRouteNote", VeldType = "text", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "TraceRouteResult", VeldType = "text", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "TraceRouteTotal", VeldType = "Varchar(50)", IsNullable=false }
                          }).ToList(), "TraceRouteResults", false);
            return true;
        }

        /// <summary>
        /// General ZendatixTips table. Unlike most Create methods it returns the flag itself, so a
        /// failed creation returns false and the next call retries. TipBevoegdheidCategorie
        /// defaults to 0, which its Commentaar describes as not applicable. TipApproved has no
        /// default and is NOT NULL, so inserts must supply it.
        /// </summary>
        public static async Task<bool> CreateZendatixTips()
        {
            if (prvTableZendatixTipsExist == true)
            {
                return true;
            }

            prvTableZendatixTipsExist = await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {
                          new TabelRegel  {  VeldNaam = "TipNummer", PrimarySleutel = true, IsAutoIncrement = true, VeldType = "INT", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "TipCreateDatum", VeldType = "datetime", IsNullable=true },
                          new TabelRegel  {  VeldNaam = "TipCreateUser", VeldType = "varchar(50)", Commentaar = "Ook niet Zendatix medewerkers kunnen tips invoeren, deze zijn dan niet approved", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "TipApproved", VeldType = "tinyint", Commentaar = "Ook niet Zendatix medewerkers kunnen tips invoeren, deze zijn dan niet approved", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "TipActive", VeldType = "tinyint", DefaultValue = "default 1", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "TipBevoegdheidCategorie", VeldType = "int", Commentaar = "Deze tip alleen tonen als gebruiker deze bevoegdheidcategorie heeft, categorie 0 = nvt", IsNullable=false, DefaultValue="default 0" },
                          new TabelRegel  {  VeldNaam = "TipText", VeldType = "text", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "TipHeading", VeldType = "varchar(250)", IsNullable = true }
                           }).ToList(), "ZendatixTips", true);

            return prvTableZendatixTipsExist;
        }

        /// <summary>
        /// General UserMessages table. The VerwerkTabelVelden result is not stored; the flag
        /// becomes true after the first call whatever happened. UserName, MessageComputer,
        /// MessageText and ApplicationVersion leave IsNullable unset and become NOT NULL.
        /// UserMessageVestiging defaults to -1.
        /// </summary>
        public static async Task<bool> CreateUserMessagesTable()
        {

            if (prvTableUserMessagesExist == true)
            {
                return true;
            }

            await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {
                          new TabelRegel  {  VeldNaam = "UserMessageNumber", PrimarySleutel = true, IsAutoIncrement = true, VeldType = "INT", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "UserName", VeldType = "varchar(50)", IsIndex = true   },
                          new TabelRegel  {  VeldNaam = "MessageComputer", VeldType = "varchar(50)" },
                          new TabelRegel  {  VeldNaam = "MessageDate",   VeldType = "datetime", IsNullable = true},
                          new TabelRegel  {  VeldNaam = "MessageText", VeldType = "varchar(250)" },
                          new TabelRegel  {  VeldNaam = "ApplicationVersion", VeldType = "varchar(10)" },
                          new TabelRegel  {  VeldNaam = "UserMessageVestiging", VeldType = "INT",IsNullable=false, DefaultValue="default -1" },
                          new TabelRegel {   VeldNaam = "Formulier", Commentaar = "Formuliernaam of Modulenaam", VeldType = "varchar(50)", IsNullable = true }
                           }).ToList(), "UserMessages", true);

            // The notice appears when Program.pubBewarenMessages is false, except for the one
            // application name excluded here. The flag is set to true afterwards, so the notice
            // shows at most once per process.
            if (Program.pubBewarenMessages == false && Program.Applicatie != "BeterSysBeheer")
            {
                string Verwervoegzin;

                // The fallback sentence stays in place unless copying succeeds. Clipboard.SetText
                // can throw, for example when another process holds the clipboard or the thread is
                // not STA, and the empty catch lets the message still be shown.
                Verwervoegzin = "\r\nInstructie kon niet naar clipboard gekopieerd worden";
                try
                {
                    Clipboard.SetText("RenteNix.Program.pubBewarenMessages = true;");
                    Verwervoegzin = " \r\nInstructie kan van clipboard gekopieerd worden";
                }
                catch
                {
                }

                ZendatixMessageBoxNew.Show("Tabel " + clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix + "ccUserMessages is aangemaakt, zet variabele RenteNix.Program.pubBewarenMessages bij starten applicatie (SetVariables) op true om daadwerkelijk meldingen aan gebruikers te bewaren" + Verwervoegzin, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }

            prvTableUserMessagesExist = true;
            return true;
        }
        /// <summary>
        /// General ZendatixSQLLog table. The flag becomes true even if creation failed. Most
        /// entries set only a name and a type, so they are NOT NULL without default; SQLdate and
        /// SQLDescription are the nullable ones. SQLaction is a varchar(1) and holds one character.
        /// </summary>
        public static async Task<bool> CreateZendatixSQLLog()
        {
            if (!prvTableZendatixSQLLogExists)
            {
                await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {
                          new TabelRegel  {  VeldNaam = "SQLid", PrimarySleutel = true, IsAutoIncrement = true, VeldType = "INT", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "SQLtable", VeldType = "varchar(100)"},
                          new TabelRegel  {  VeldNaam = "SQLaction", VeldType = "varchar(1)"},
                          new TabelRegel  {  VeldNaam = "sqlString", VeldType = "text"},
                          new TabelRegel  {  VeldNaam = "SQLresult", VeldType = "int"},
                          new TabelRegel  {  VeldNaam = "SQLclient", VeldType = "int"},
                          new TabelRegel  {  VeldNaam = "SQLdate", VeldType = "datetime", IsNullable = true},
                          new TabelRegel  {  VeldNaam = "SQLUser", VeldType = "varchar(50)"},
                          new TabelRegel  {  VeldNaam = "SQLcomputer", VeldType = "varchar(250)"},
                          new TabelRegel {   VeldNaam = "SQLDescription", Commentaar = "Geef omschrijving wat deze SQL beoogt", VeldType = "varchar(250)", IsNullable = true, ZendatixVeld = false }

           }).ToList(), "ZendatixSQLLog", true);
            }
            prvTableZendatixSQLLogExists = true;
            return true;
        }

        /// <summary>
        /// Builds the Foutmeldingen definition once and applies it twice: as the general "cc" table
        /// and as branch tables. Module, Gebruiker, FoutOmschrijving and MailAanZendatix leave
        /// IsNullable unset and become NOT NULL. The method does not set its flag;
        /// pubMaintenanceAllTables stores the constant true result in it.
        /// </summary>
        public static async Task<bool> CreateFoutmeldingenTable()
        {
            // De tabel Foutmeldingen, een soort nieuwe logfouten tabel dus

            if (prvFoutmeldingenCreated == true)
            {
                return true;
            }

            List<TabelRegel> TabelRegels = new List<TabelRegel>();
            TabelRegel TabelRegel = new TabelRegel();

            TabelRegel.VeldNaam = "Foutmeldingnummer";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "INT";
            TabelRegel.IsNullable = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "Module";
            TabelRegel.VeldType = "varchar(100)";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "Computer";
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "Gebruiker";
            TabelRegel.VeldType = "varchar(50)";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldType = "text";
            TabelRegel.VeldNaam = "FoutOmschrijving";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "FormulierNaam";
            TabelRegel.VeldType = "varchar(100)";
            TabelRegel.IsNullable = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "Message";
            TabelRegel.VeldType = "text";
            TabelRegel.IsNullable = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "MailAanZendatix";
            TabelRegel.VeldType = "tinyint";
            TabelRegel.DefaultValue = "default 0";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "Datum";
            TabelRegel.VeldType = "datetime";
            TabelRegel.IsNullable = true;
            TabelRegels.Add(TabelRegel);

            // The named Vestiging: -1 on the general call and the positional -1 on the branch call
            // do not select any branch. The general path never reads the parameter, and the branch
            // path processes every cached branch.
            await VerwerkTabelVelden(TabelRegels, "Foutmeldingen", true, Vestiging: -1);

            await VerwerkTabelVelden(TabelRegels, "Foutmeldingen", false, -1);

            return true;

        }

        /// <summary>
        /// Branch table KolomBreedtes with four indexed varchar columns. Every column except
        /// KolomBreedteDatum leaves IsNullable unset and is NOT NULL. The method needs
        /// dtVestigingen loaded: with an empty cache the loop runs zero times, no table is touched,
        /// and the method still returns true, which pubMaintenanceAllTables stores as the flag.
        /// </summary>
        public static async Task<bool> CreateKolomBreedteTabel()
        {
            if (prvKolomBreedtesTabelCreated == true)
            {
                return true;
            }

            List<TabelRegel> TabelRegels = new List<TabelRegel>();
            TabelRegel TabelRegel = new TabelRegel();

            TabelRegel.VeldNaam = "KolomBreedteNummer";
            TabelRegel.VeldType = "int";
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.PrimarySleutel = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "KolomBreedteGebruiker";
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsIndex = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "KolomBreedteComputer";
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsIndex = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "KolomBreedteFormulier";
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsIndex = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "KolomBreedteDataGridView";
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsIndex = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "KolomBreedteKolomNaam";
            TabelRegel.VeldType = "varchar(50)";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "KolomBreedteDatum";
            TabelRegel.VeldType = "DateTime";
            TabelRegel.IsNullable = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "KolomBreedteBreedte";
            TabelRegel.VeldType = "int";
            TabelRegels.Add(TabelRegel);

            for (int i = 0; i < dtVestigingen.Rows.Count; i++)
            {
                await VerwerkTabelVelden(TabelRegels, "KolomBreedtes", false, Convert.ToInt32(dtVestigingen.Rows[i]["VestigingNummer"]));
            }
            return true;

        }



        /// <summary>
        /// General Gebruikers table keyed by Gebruikersnaam, a varchar(50) primary key without
        /// auto-increment, so the caller supplies the key. Vestiging defaults to 0, Actief and
        /// GebruikerToonTips to 1, and WijzigWachtwoord to 0. GebruikerEmail is a varchar with the
        /// clause "default -1", so a row inserted without an address holds "-1".
        /// </summary>
        public static async Task<bool> CreateGebruikersTabel()
        {
            // Aanmaken tabel Gebruikers
            if (prvGebruikersTabelCreated)
            {
                return true;
            }

            prvGebruikersTabelCreated = await VerwerkTabelVelden((new List<TabelRegel>(new TabelRegel[] {
                          new TabelRegel  {  VeldNaam = "Gebruikersnaam", PrimarySleutel = true, VeldType = "varchar(50)" },
                          new TabelRegel {   VeldNaam = "GebruikerVolledigeNaam", PrimarySleutel = false, IsIndex = false, IsAutoIncrement = false, VeldType = "varchar(100)", IsNullable = true, ZendatixVeld = false },
                          new TabelRegel  {  VeldNaam = "Wachtwoord", VeldType = "varchar(250)", DefaultValue = "default 'Geen wachtwoord ingesteld'"   },
                        new TabelRegel  {  VeldNaam = "GebruikerEmail", VeldType = "varchar(250)", IsNullable = true, DefaultValue="default -1"   },
                          new TabelRegel  {  VeldNaam = "Initialen", VeldType = "varchar(10)", IsNullable = true   },
                          new TabelRegel  {  VeldNaam = "WijzigWachtwoord", VeldType = "tinyint(0)", DefaultValue = "default 0" },
                          new TabelRegel  {  VeldNaam = "TipDatum", Commentaar = "Max 1 tip per dag", VeldType = "Date", IsNullable = true},
                          new TabelRegel  {  VeldNaam = "TipNummer", VeldType = "int", IsNullable = true, DefaultValue="default 0" },
                          new TabelRegel  {  VeldNaam = "TipDatumTip1", Commentaar = "Bij te weinig tips minimaal 30 dagen voordat tips gerecycled worden", VeldType = "date", IsNullable = true   },
                          new TabelRegel  {  VeldNaam = "2FactorSecret", VeldType = "varchar(100)", IsNullable = true },
                          new TabelRegel  {  VeldNaam = "Vestiging", VeldType = "int", DefaultValue = "default 0" },
                          new TabelRegel  {  VeldNaam = "Actief", VeldType = "tinyint(0)", DefaultValue = "default 1" },
                          new TabelRegel  {  VeldNaam = "LogGebruiker", VeldType = "varchar(50)", IsNullable = true },
                          new TabelRegel  {  VeldNaam = "LogComputer", VeldType = "varchar(50)", IsNullable = true },
                          new TabelRegel  {  VeldNaam = "LogDatum", VeldType = "DateTime", IsNullable = true },
                          new TabelRegel  {  VeldNaam = "LogAantekening", VeldType = "text(1000)", IsNullable = true},
                          new TabelRegel {   VeldNaam = "GebruikerToonTips", PrimarySleutel = false, IsIndex = false, IsAutoIncrement = false, VeldType = "tinyint", IsNullable = false, ZendatixVeld = false, Commentaar = "Alleen van toepassing als ook AAAccVestiging.VestigingToonTips op true staat", DefaultValue = "default 1" },
                          new TabelRegel {      VeldNaam = "GebruikerLastChangeDate", PrimarySleutel = false, IsIndex = false, IsAutoIncrement = false, VeldType = "datetime", IsNullable = true, ZendatixVeld = false }
               }).ToList()), "Gebruikers", true);

            return true;
        }
        /// <summary>
        /// General Vestigingen table keyed by an int VestigingNummer without auto-increment.
        /// VestigingActief defaults to 1, which LaadVestigingenTabel relies on when it inserts
        /// branch 0 and reads it back through the VestigingActief = true filter. After the call the
        /// flag is forced to true whatever the result.
        /// </summary>
        public static async Task<bool> CreateVestigingenTabel()
        {
            // Aanmaken tabel Vestigingen
            if (prvVestigingenTabelCreated)
            {
                return true;
            }

            prvVestigingenTabelCreated = await VerwerkTabelVelden((new List<TabelRegel>(new TabelRegel[]{
                          new TabelRegel { VeldNaam = "VestigingNummer", PrimarySleutel = true, VeldType = "int" },
                          new TabelRegel { VeldNaam = "VestigingNaam", VeldType = "Varchar(50)" },
                          new TabelRegel { VeldNaam = "VestigingActief", VeldType = "TINYINT(0)",DefaultValue = "default 1" },
                          new TabelRegel { VeldNaam = "PostcodeKlantNummer", VeldType = "int", IsNullable = true },
                          new TabelRegel { VeldNaam = "PostcodeWachtwoord", VeldType = "varchar(50)", IsNullable = true },
                          new TabelRegel {   VeldNaam = "VestigingToonTips", PrimarySleutel = false, IsIndex = false, IsAutoIncrement = false, VeldType = "tinyint", IsNullable = false, ZendatixVeld = false, Commentaar = "Tips worden alleen weergegeven als in tabel AAAccZendatixTips meer dan 30 tips aanwwezig zijn", DefaultValue = "default 0" }

                           })
              .ToList()), "Vestigingen", true);

            prvVestigingenTabelCreated = true;
            return true;
        }

        /// <summary>
        /// General UserLogin table. Its DefaultValue entries show two edge forms. An empty string
        /// adds no DEFAULT clause and skips the default check. " default -1" with a leading space
        /// still works in the DESCRIBE match, because the keyword is located with IndexOf rather
        /// than assumed to start at position 0. The flag becomes true regardless of the result.
        /// </summary>
        public static async Task<bool> CreateUserLogintable()
        {
            // Aanmaken tabel UserLogin

            if (prvUserLoginTableCreated)
            {
                return true;
            }

            await VerwerkTabelVelden((new List<TabelRegel>(new TabelRegel[]{
                          new TabelRegel { VeldNaam = "LoginLogID", PrimarySleutel = true, IsAutoIncrement = true, VeldType = "INT", IsNullable = false },
                          new TabelRegel { VeldNaam = "LoginLogUser", VeldType = "varchar(50)", IsNullable = false, DefaultValue = "" },
                          new TabelRegel { VeldNaam = "LoginLogDate",   VeldType = "DateTime", IsNullable = true, DefaultValue = "" },
                          new TabelRegel { VeldNaam = "LoginLogComputer", VeldType = "varchar(50)", IsNullable = false, DefaultValue = "" },
                          new TabelRegel { VeldNaam = "LoginLogVersie", VeldType = "varchar(50)", IsNullable = false, DefaultValue = "" },
                          new TabelRegel { VeldNaam = "LoginLogVestiging", VeldType = "INT", IsNullable = false, DefaultValue = " default -1" }
                           })
              .ToList()), "UserLogin", true);

            prvUserLoginTableCreated = true;
            return true;
        }

        /// <summary>
        /// Central step shared by every Create method except CreateVeraCryptTables. A general
        /// table, or any table while Program.VestigingString is "cc", is handled once under its
        /// "cc" name. Otherwise one copy per cached branch is processed, with the branch number
        /// padded to Program.AantalCijfersClientTabel digits. The result is false only when the
        /// general CREATE fails or no branch can be found; failures inside the branch loop are not
        /// reported.
        /// </summary>
        private static async Task<bool> VerwerkTabelVelden(List<TabelRegel> TabelRegels, string TabelNaam, bool AlgemeneTabel = true, int Vestiging = -1)
        {

            // Als het een algemene tabel is, dan moet Vestiging op -1 ingesteld zijn en AlgemeneTabel op True ingesteld staan

            // Voorbeeld Vestigingnummer (1 cijfer hoofdvestiging en 1 cijfer positie vestiging binnen regio) = 31
            // Routine gebruikt aantal karakters om vestigingnummer op te pakken uit de tabelnaam

            if (AlgemeneTabel || Program.VestigingString == "cc")
            {
                // Programmamodule uitvoeren, "Maak algemene tabel"

                bool Resultaat;
                // RunSQL is synchronous here, and its bool result decides whether the DESCRIBE
                // step runs. When AlgemeneTabel is false but Program.VestigingString is "cc",
                // CreateSQLTableCreation still produces the "cc" name, so the DESCRIBE below reads
                // the same table.
                Resultaat = ZendatixMySql.RunSQL(CreateSQLTableCreation(TabelRegels, TabelNaam, AlgemeneTabel), pubTableMaintenanceConnectstring, true);

                // 2021-05-10, Deze IF-statements zijn er om te zorgen dat Describe niet danwel alle envelope checks gedaan worden 
                // voordat de Create table(if not exists vergeten is in AAAccSysteemTabelTest (dbo-table names moet niet Create table if not exists worden gedaan
                if (Resultaat == false)
                {
                    // Returning before DESCRIBE means a failed CREATE produces no column changes,
                    // no indexes and no metadata rows for this table.
                    return false;
                }

                string sqlDescribe = "Describe " + pubTableMaintenanceApplicationPrefix + "cc" + TabelNaam;

                // VestigingString keeps its default "cc", so the columns are recorded in
                // TabelVelden as general-table fields. This also applies when AlgemeneTabel was
                // false and only Program.VestigingString routed the table here.
                await VerwerkIndividueleVelden(TabelRegels, TabelNaam, sqlDescribe);
            }
            else
            {
                // Programma is naar verwachting aangeroepen vanuit frmGemaakteWijzigingen of TestenFormulierenoverig
                if (dtVestigingen.Rows.Count == 0)
                {
                    // The cache is loaded here if it is still empty. LaadVestigingenTabel inserts
                    // branch 0 when no active branch exists, so the cache stays empty only when
                    // the read or that insert fails.
                    await LaadVestigingenTabel();
                    if (dtVestigingen.Rows.Count == 0)
                    {
                        // The message names the missing branch as the reason, and false goes back
                        // to the Create method. Several Create methods store that false in their
                        // flag, so they try again on their next call.
                        ZendatixMessageBoxNew.Show("Tabel " + TabelNaam + " niet aangemaakt want er zijn geen vestigingen.\r\nMaak een vestiging 0 indien dit een applicatie zonder vestigingen is", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        return false;
                    }
                    else
                    {
                        // This second call happens at most once: the cache now has rows, so the
                        // call goes straight to the loop below.
                        return await VerwerkTabelVelden(TabelRegels, TabelNaam, AlgemeneTabel, Vestiging);
                    }
                }

                for (int i = 0; i < dtVestigingen.Rows.Count; i++)
                {
                    int VestigingNummer = Convert.ToInt32(dtVestigingen.Rows[i]["VestigingNummer"]);
                    // The result of the CREATE is not checked in this path, unlike the general
                    // path above.
                    await ZendatixMySql.RunSQLAsync(CreateSQLTableCreation(TabelRegels, TabelNaam, false, VestigingNummer), pubTableMaintenanceConnectstring, true);
                    // Worked example: branch 3 with AantalCijfersClientTabel 2 gives "03", so
                    // DESCRIBE reads prefix + "03" + TabelNaam; branch 12 stays "12". With
                    // AantalCijfersClientTabel 0, PadLeft changes nothing and branch 3 gives "3".
                    string VestigingString = VestigingNummer.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
                    string sqlDescribe = "Describe " + clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix + VestigingString + TabelNaam;

                    // The branch text is passed on so that the ADD, MODIFY and index statements
                    // target the same copy. It also ensures that only the branch whose text
                    // converts to 0 writes the TabelVelden rows.
                    await VerwerkIndividueleVelden(TabelRegels, TabelNaam, sqlDescribe, VestigingString);
                }
            }
            return true;
        }

        /// <summary>
        /// Compares each wanted column with the DESCRIBE output of one physical table and repairs
        /// differences. Missing columns are added. An existing column is modified when no DESCRIBE
        /// row matches its name, type, default and nullability together. A matching column that
        /// should auto-increment but shows an empty Extra gets AUTO_INCREMENT. Indexes and metadata
        /// follow for each column. A null DESCRIBE result ends the method without changes.
        /// </summary>
        private static async Task VerwerkIndividueleVelden(List<TabelRegel> TabelRegels, string TabelNaam, string sqlDescribe, string VestigingString = "cc")
        {
            DataTable dtDescribe;
            // dtAlgemeen is the synchronous variant. The table it returns has the standard MySQL
            // DESCRIBE columns Field, Type, Null, Key, Default and Extra, and the filters below
            // refer to them by those names.
            dtDescribe = ZendatixMySql.dtAlgemeen(sqlDescribe, pubTableMaintenanceConnectstring, "", true);
            if (dtDescribe == null)
            {
                return;
            }

            // Deze kolom heb je alleen nodig om de HELE applicatie te updaten in een keer, of nieuwe clients te updaten indien een tabel wordt uitgebreid
            dtDescribe.Columns.Add("Nullable", typeof(string));
            // The copy lets the filters refer to the column as Nullable. Null is a keyword in
            // DataTable filter expressions, so a bare Null would be read as the null literal. The
            // values stay YES or NO as DESCRIBE returns them.
            for (int j = 0; j < dtDescribe.Rows.Count; j++)
            {
                dtDescribe.Rows[j]["Nullable"] = dtDescribe.Rows[j]["Null"].ToString();
            }

            for (int i = 0; i < TabelRegels.Count; i++)
            {
                // GetUpperBound(0) of an empty array is -1, so this branch means that no DESCRIBE
                // row has this Field name and the column does not exist yet.
                if (dtDescribe.Select("Field = '" + TabelRegels[i].VeldNaam + "'").GetUpperBound(0) == -1)
                {
                    // A newly added column skips the type, default and auto-increment checks on
                    // this pass. It is created from the same TabelRegel, so it already has the
                    // wanted definition. The index and metadata steps below still run for it.
                    await ZendatixMySql.RunSQLAsync(CreateSQLTableColumnAdd(TabelRegels[i], TabelNaam, VestigingString), pubTableMaintenanceConnectstring, true);
                }
                else
                {
                    string DefaultWaarde;
                    // A null DefaultValue and an empty one both give an empty DefaultWaarde, which
                    // leaves the default out of the match. Lowercasing lets "Default 1" and
                    // "default 1" behave alike.
                    if (TabelRegels[i].DefaultValue == null)
                    {
                        DefaultWaarde = "";
                    }
                    else
                    {
                        DefaultWaarde = TabelRegels[i].DefaultValue.ToLower();
                    }

                    string SelectQuery = "Field = '" + TabelRegels[i].VeldNaam + "'";
                    // Some type families match loosely, because DESCRIBE may report a display
                    // width. Any type containing "tinyint" matches "tinyint(1)", "tinyint(4)" and
                    // so on. Any type containing "text" matches a reported type starting with
                    // "text". Exactly "int", in any case, matches "int(11)". The * is the
                    // DataTable LIKE wildcard. Every other type must equal the DESCRIBE text after
                    // lowercasing, e.g. "Varchar(50)" against "varchar(50)".
                    if (TabelRegels[i].VeldType.ToLower().IndexOf("tinyint") > -1)
                    {
                        SelectQuery = SelectQuery + " and Type like 'tinyint*'";  // Bij MisIngevoerdTabel incident met tinyint(2) vs tinyint(1), zat niet in LDOApplicatieUtil gereplaed
                    }
                    else if (TabelRegels[i].VeldType.ToLower().IndexOf("text") > -1)
                    {
                        SelectQuery = SelectQuery + " and Type like 'text*'";
                    }
                    else if (TabelRegels[i].VeldType.ToLower() == "int")
                    {
                        SelectQuery = SelectQuery + " and Type like 'int(*'"; // Describe geeft int(11)
                    }
                    else
                    {
                        SelectQuery = SelectQuery + " and Type = '" + TabelRegels[i].VeldType.ToLower() + "'";
                    }

                    // Worked example: in "default 0" the keyword is at position 0, Substring(0, 0)
                    // is empty and Substring(8) is "0", which gives " and Default = 0". " default
                    // -1" finds the keyword at 1 and keeps the leading space before "-1". The
                    // eight characters skipped are the seven letters of the keyword plus the space
                    // after it.
                    if (DefaultWaarde != "")
                    {
                        int DefaultWaardeStartPos;
                        DefaultWaardeStartPos = DefaultWaarde.ToLower().IndexOf("default");
                        // A DefaultValue without the keyword only triggers a warning. The default
                        // is then left out of the match, but CREATE and ALTER still paste the text
                        // verbatim after the type.
                        if (DefaultWaardeStartPos == -1)
                        {
                            ZendatixMessageBoxNew.Show("Veld " + TabelRegels[i].VeldNaam + " in tabel " + TabelNaam + " heeft als defaultwaarde " + DefaultWaarde + "\r\nDeze moet gedefinieerd worden als default -1 of default 'stringwaarde'", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                        }
                        else
                        {
                            SelectQuery = SelectQuery + " and Default = " + DefaultWaarde.Substring(0, DefaultWaardeStartPos) + DefaultWaarde.Substring(DefaultWaardeStartPos + 8);
                        }
                    }

                    // Nullability is compared against the Nullable copy made above: IsNullable
                    // false requires NO and true requires YES. For example, a column declared
                    // without IsNullable that the table holds as nullable finds no row and is
                    // modified to NOT NULL.
                    if (EenmaligeNullStop == false)
                    {
                        // Check alleen op false, als er false moet staan
                        if (TabelRegels[i].IsNullable == false)
                        {
                            SelectQuery = SelectQuery + " and Nullable = 'NO'";
                        }
                        else
                        {
                            SelectQuery = SelectQuery + " and Nullable = 'YES'";
                        }
                    }
                    // De SelectQuery is volledig opgebouwd, nu de waarden opzoeken


                    DataRow[] DefTabelRows;
                    // DefTabelRows is empty when at least one of name, type, default or
                    // nullability differs. The code cannot tell which one, so the whole column
                    // definition is rewritten with MODIFY.
                    DefTabelRows = dtDescribe.Select(SelectQuery);


                    if (DefTabelRows.GetUpperBound(0) == -1)
                    {
                        string sqlColumnAlter = CreateSQLTableColumnAlter(TabelRegels[i], TabelNaam, VestigingString);
                        bool Result;
                        // The modification runs asynchronously and its bool result decides whether
                        // recovery is offered. On failure the user sees the UPDATE built by
                        // CreateSQLFillNullValue and decides whether it runs before the ALTER is
                        // repeated. Answering No leaves the column as it is, and the result of the
                        // repeat is not checked.
                        Result = await ZendatixMySql.RunSQLAsync(sqlColumnAlter, pubTableMaintenanceConnectstring, true);
                        if (Result == false)
                        {
                            // Het kan zijn dat er nog null-waardes in het veld staan, eerst de null-waardes updaten dan nog een update
                            string sqlCreateSQLFillNullValue = CreateSQLFillNullValue(TabelRegels[i], TabelNaam, VestigingString);
                            // The dialog is modal, so table maintenance stops at this column until
                            // the user answers.
                            if (ZendatixMessageBoxNew.Show("Uitvoeren van de volgende SQL:\r\n" + sqlCreateSQLFillNullValue, "Updaten", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") == DialogResult.Yes)
                            {
                                await ZendatixMySql.RunSQLAsync(sqlCreateSQLFillNullValue, pubTableMaintenanceConnectstring, true);
                                await ZendatixMySql.RunSQLAsync(sqlColumnAlter, pubTableMaintenanceConnectstring, true);
                            }
                        }
                    }
                    else
                    {
                        // Tabel bevat veld, nu de modificatie opzoeken (extra before after, default,type)
                        if (DefTabelRows[0]["Extra"].ToString() == "")
                        {
                            // DESCRIBE lists auto_increment in the Extra column. A matching column
                            // that should auto-increment but shows an empty Extra gets it here.
                            // The statement always uses INT as the type and builds the table name
                            // from Program.ApplicatiePrefix instead of
                            // pubTableMaintenanceApplicationPrefix, so the two have to be equal
                            // for it to reach the same table.
                            if (Convert.ToBoolean(TabelRegels[i].IsAutoIncrement) == true)
                            {
                                await ZendatixMySql.RunSQLAsync("Alter Table " + Program.ApplicatiePrefix + VestigingString + TabelNaam + " Modify " + TabelRegels[i].VeldNaam + " INT AUTO_INCREMENT", pubTableMaintenanceConnectstring, true);
                            }
                        }
                    }
                }

                // This runs for every flagged column, whether it was just added, modified or
                // already correct. CreateIndex checks INFORMATION_SCHEMA first, so repeated
                // maintenance does not create a second index with the same name.
                if (TabelRegels[i].IsIndex)
                {
                    await CreateIndex(pubTableMaintenanceApplicationPrefix + VestigingString + TabelNaam, "idx" + TabelRegels[i].VeldNaam, new[] { TabelRegels[i].VeldNaam });
                }
                // Toevoegen van het veld uitvoeren als (Vestigingnummer  =  0 of algemene tabel) omdat  het veld maar 1x hoeft te worden toegevoegd
                if (VestigingString == "cc" || Convert.ToInt32(VestigingString) == 0)
                {
                    // The short-circuit on "cc" keeps Convert.ToInt32 from parsing letters. For
                    // branch tables only the text that converts to 0, such as "00" with two-digit
                    // padding, gets through. Branch-table fields are therefore recorded only when
                    // a branch 0 exists, and they are recorded with ClientTabel true.
                    await AddTabelRegelToTabelVeldenTabel(TabelRegels[i], TabelNaam, (VestigingString == "cc" ? true : false));
                }
            }
        }

        /// <summary>
        /// Voegt het veld toe aan de tabel TabelVelden, of werkt het bestaande veld bij
        /// </summary>
        private static async Task AddTabelRegelToTabelVeldenTabel(TabelRegel Regel, string TabelNaam, bool AlgemeneTabel = true)
        {
            // General tables are stored under their full name, prefix + "cc" + TabelNaam. Branch
            // tables keep the bare TabelNaam without prefix or branch number, so one metadata row
            // covers all branch copies.
            if (AlgemeneTabel == true)
            {
                TabelNaam = clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix + "cc" + TabelNaam;
            }

            DataTable dtTabelVeldenRecords;

            // Looks up the metadata row by table and column name; together these two identify a
            // row, and TabelVeldNummer is only its key. When a row is found, only type, length,
            // ClientTabel, nullability, index, Standaard and Commentaar are updated. ZendatixVeld,
            // DirectoryVeld, EuroVeld, Auto_Increment and TabelVeldPrimary keep the values from
            // the first insert.
            dtTabelVeldenRecords = await ZendatixMySql.dtAlgemeenAsync("Select * from " + clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix + "ccTabelVelden where TabelNaam =  '" + TabelNaam + "' and TabelVeldNaam = '" + Regel.VeldNaam + "'", pubTableMaintenanceConnectstring, "Terug", false);

            string VeldType;
            int VeldLengte;

            VeldType = Regel.VeldType;

            VeldLengte = 0;
            // Splits a type with a length into name and number. "varchar(50)" gives VeldType
            // "varchar", 7 characters, and VeldLengte from Substring(8, 11 − 2 − 7 = 2), which is
            // "50". "TINYINT(0)" gives "TINYINT" and 0. Types without parentheses keep length 0.
            // The type must end with ")" and hold one integer inside; "decimal(10,2)" would make
            // Convert.ToInt32 throw.
            if (VeldType.IndexOf("(") > -1)
            {
                VeldType = Regel.VeldType.Substring(0, Regel.VeldType.IndexOf("("));
                VeldLengte = Convert.ToInt32(Regel.VeldType.Substring(VeldType.Length + 1, Regel.VeldType.Length - 1 - 1 - VeldType.Length));
            }

            string DefaultVeldWaarde = "";
            if (Regel.DefaultValue != null)
            {
                // The text from character 8 on becomes the Standaard value after it passes through
                // Formulieren.StripEnkeleQuotes. Taking character 8 assumes that the keyword
                // starts the string, as in "default 0", which gives "0".
                if (Regel.DefaultValue.ToLower().IndexOf("default") > -1)
                {
                    DefaultVeldWaarde = Regel.DefaultValue.Substring(8);
                    DefaultVeldWaarde = Formulieren.StripEnkeleQuotes(DefaultVeldWaarde);
                }
            }

            if (dtTabelVeldenRecords.Rows.Count == 0)
            {
                string sqlInsertTabelVeldenRegel = "Insert into " + clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix + "ccTabelVelden (TabelVeldNummer, TabelNaam, TabelVeldNaam, TabelVeldType, TabelVeldLengte, ClientTabel, TabelVeldNullable, TabelVeldIndex,  Auto_Increment, ZendatixVeld, DirectoryVeld, EuroVeld, Vervallen, Standaard, Datum,  TabelVeldPrimary, Commentaar) values (";
                DataTable dtHoogsteTabelVelden;

                // The highest number is fetched only before the first insert in the process; after
                // that the cached value is incremented. Rows added to TabelVelden in the meantime
                // by other means, including AddFieldToTableFieldsTable, are not seen.
                if (HoogsteTabelVeldenVeldNummer == -1)
                {
                    // Maximaal veldnummer in tabel AAAccTabelVelden zoeken (Nummer is interne PK)
                    dtHoogsteTabelVelden = await ZendatixMySql.dtAlgemeenAsync("Select TabelVeldNummer from " + clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix + "ccTabelVelden order by TabelVeldNummer DESC Limit 0, 1", pubTableMaintenanceConnectstring, "Terug", false);
                    if (dtHoogsteTabelVelden.Rows.Count > 0)
                    {
                        HoogsteTabelVeldenVeldNummer = Convert.ToInt32(dtHoogsteTabelVelden.Rows[0]["TabelVeldNummer"]);
                    }
                }
                // The assignment inside the parentheses increments the cache and appends the new
                // value in one step. With the cache at 41, this row gets 42 and the next insert
                // gets 43.
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + (HoogsteTabelVeldenVeldNummer = HoogsteTabelVeldenVeldNummer + 1);
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", '" + TabelNaam + "'";
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", '" + Regel.VeldNaam;
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + "', '" + VeldType + "'";
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", " + VeldLengte;
                // bool values concatenate as True or False, which MySQL reads as 1 and 0 for the
                // tinyint columns. ClientTabel is the inverse of AlgemeneTabel, so general tables
                // get 0 and branch tables 1.
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", " + !AlgemeneTabel;  // 1 = Client table, 0 = general table
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", " + Regel.IsNullable;
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", " + Regel.IsIndex;
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", " + Regel.IsAutoIncrement;
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", " + Regel.ZendatixVeld;
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", " + Regel.DirectoryVeld;
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", " + Regel.EuroVeld;
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", false"; // Vervallen
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", '" + DefaultVeldWaarde + "'";
                // Datum receives today's date, and Vervallen is written as false for every new
                // row.
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", " + ZendatixMySql.MaakMySqlDatum(DateTime.Today, true);
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ", " + Regel.PrimarySleutel;
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + ",'" + Regel.Commentaar;
                sqlInsertTabelVeldenRegel = sqlInsertTabelVeldenRegel + "')";

                // The insert supplies TabelVeldNummer explicitly, so the auto-increment of that
                // column is not used for these rows.
                await ZendatixMySql.RunSQLAsync(sqlInsertTabelVeldenRegel, pubTableMaintenanceConnectstring, true);
            }
            else
            {
                // Update de kolomwaarden
                await ZendatixMySql.RunSQLAsync("Update " + pubTableMaintenanceApplicationPrefix + "ccTabelVelden set  TabelVeldType = '" + VeldType + "' , TabelVeldLengte = " + VeldLengte.ToString() + ", ClientTabel = " + (!AlgemeneTabel).ToString() + ", TabelVeldNullable = " + Regel.IsNullable.ToString() + ", TabelVeldIndex = " + Regel.IsIndex.ToString() + ", Standaard = '" + Formulieren.StripEnkeleQuotes(DefaultVeldWaarde) + "' , Commentaar = '" + Regel.Commentaar + "'  where TabelVeldNummer = " + dtTabelVeldenRecords.Rows[0]["TabelVeldNummer"].ToString(), pubTableMaintenanceConnectstring, true);   //'NIET wijzigen van tabelveldnaam omdat deze waarde wordt gebruikt om te sorteren
            }
        }



        /// <summary>
        /// Builds one CREATE TABLE IF NOT EXISTS statement. Because of IF NOT EXISTS, an existing
        /// table is never changed here; VerwerkIndividueleVelden handles differences afterwards.
        /// The warning dialogs in this method only inform the user; the statement is still built
        /// and returned.
        /// </summary>
        private static string CreateSQLTableCreation(List<TabelRegel> TabelRegels, string TabelNaam, bool AlgemeneTabel = true, int VestigingNummer = -1)
        {
            StringBuilder ReturnString = new StringBuilder();

            string VestigingString;

            if (AlgemeneTabel == false)
            {
                // Worked example: branch 7 with AantalCijfersClientTabel 2 gives "07". While
                // Program.VestigingString is "cc", every branch table is redirected to the single
                // "cc" table, which is why the default VestigingNummer of -1 is accepted in that
                // case.
                VestigingString = VestigingNummer.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
                if (Program.VestigingString == "cc")
                {
                    VestigingString = "cc";
                }

                if (VestigingNummer == -1 && VestigingString != "cc")
                {
                    ZendatixMessageBoxNew.Show("Zet uitvoering stop, vestigingnummer moet meegegeven worden als het geen algemene tabel betreft!", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }

                // With 0 digits PadLeft has no effect, so branch 7 becomes "7". The warning asks
                // for a digit count instead.
                if (Program.AantalCijfersClientTabel == 0)
                {
                    ZendatixMessageBoxNew.Show("Zet uitvoering stop, aantal cijfers clienttabel moet ingevuld zijn (gebruik 2 voor een applicatie zonder vestigingen)", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }

                ReturnString.Append("Create table IF NOT EXISTS " + clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix + VestigingString + TabelNaam + "(");

            }
            else
            {
                // Only the general branch checks for the "TEM" prefix; a branch-table statement is
                // built with that prefix without a warning.
                if(clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix == "TEM")
                {
                    ZendatixMessageBoxNew.Show("Applicatieprefix staat nog op TEM, breek de code en pas dit aan", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                }
                ReturnString.Append("Create table IF NOT EXISTS " + clZendatixTablesMaint.pubTableMaintenanceApplicationPrefix + "cc" + TabelNaam + "(");
            }

            for (int i = 0; i < TabelRegels.Count; i++)
            {
                TabelRegel ColumnRegel = TabelRegels[i];
                // Only the exact type "tiny" is replaced. TabelRegel is a struct and ColumnRegel
                // is a copy, so the replacement affects only this CREATE statement. The caller's
                // list still holds "tiny" for the DESCRIBE comparison and the metadata.
                if (ColumnRegel.VeldType.ToLower() == "tiny")    // Tinytint
                {
                    ZendatixMessageBoxNew.Show("In tabel " + TabelNaam + " is veld " + ColumnRegel.VeldNaam + " gedefinieerd als tiny, wijzig dit in tinyint\\Code loopt wel door, dus afbreken is niet nodig", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                    ColumnRegel.VeldType = "tinyint";
                }


                // Each column becomes name, type, Null or Not Null, an optional Auto_Increment, an
                // optional PRIMARY KEY and the raw DefaultValue, for example "VolgNummer INT  Not
                // Null Auto_Increment  PRIMARY KEY  , ". The last column ends with ") " instead of
                // ", ", so the list must not be empty. The extra spaces do not matter to MySQL.
                ReturnString.Append(ColumnRegel.VeldNaam + " " + ColumnRegel.VeldType + " " + (ColumnRegel.IsNullable == true ? " Null " : " Not Null ") + (ColumnRegel.IsAutoIncrement == true ? "Auto_Increment" : "") + " " + (ColumnRegel.PrimarySleutel == true ? " PRIMARY KEY " : "") + " " + (ColumnRegel.DefaultValue == null ? "" : ColumnRegel.DefaultValue) + (i == TabelRegels.Count - 1 ? ") " : ", "));

            }

            return ReturnString.ToString();

        }

        /// <summary>
        /// Builds the same column text as CreateSQLTableCreation as an ALTER TABLE ... ADD COLUMN
        /// on the table named by prefix, VestigingString and TabelNaam. There is no AFTER clause,
        /// so MySQL places the new column at the end of the table.
        /// </summary>
        private static string CreateSQLTableColumnAdd(TabelRegel Regel, string TabelNaam, string VestigingString = "cc")
        {
            StringBuilder sqlKolom = new StringBuilder(); // Alter table [InfoDomainExt] Add Column ProductPrice money NOT NULL Constraint DF_InfoDomainExt_ProductPrice Default -1


            sqlKolom.Append("Alter table " + pubTableMaintenanceApplicationPrefix + VestigingString + TabelNaam +
                                   " Add Column " + Regel.VeldNaam + " " + Regel.VeldType + " " + (Regel.IsNullable == true ? " Null " : " Not Null ") + (Regel.IsAutoIncrement == true ? "Auto_Increment" : "") + " " + (Regel.PrimarySleutel == true ? " PRIMARY KEY " : "") + " " + (Regel.DefaultValue == null ? "" : Regel.DefaultValue));



            return sqlKolom.ToString();
        }
        /// <summary>
        /// Builds the UPDATE that is offered to the user when a MODIFY fails. NULLs in varchar or
        /// text columns become 'n/a'. In columns whose lowercased type starts with "int" they
        /// become -1, written as the string '-1', which MySQL converts to a number. ISNULL in MySQL
        /// is 1 for a NULL value, so only the null rows change.
        /// </summary>
        private static string CreateSQLFillNullValue(TabelRegel regel, string TabelNaam, string VestigingString = "cc")
        {
            StringBuilder sqlFillNullValue = new StringBuilder();

            // Eerst de null-valuerecords in het veld een waarde geven
            // Steeds veldwaarde naar 'n/a'

            if (regel.VeldType.ToLower().StartsWith("varchar") || regel.VeldType.ToLower().StartsWith("text"))
            {
                sqlFillNullValue.Append("Update " + pubTableMaintenanceApplicationPrefix + VestigingString + TabelNaam + " set " + regel.VeldNaam + " = 'n/a' where isnull(" + regel.VeldNaam + ")");
            }
            else if (regel.VeldType.ToLower().StartsWith("int"))
            {
                sqlFillNullValue.Append("Update " + pubTableMaintenanceApplicationPrefix + VestigingString + TabelNaam + " set " + regel.VeldNaam + " = '-1' where isnull(" + regel.VeldNaam + ")");
            }
            else
            {
                // Other types, such as tinyint or datetime, get a message instead of an UPDATE.
                ZendatixMessageBoxNew.Show("Voor veldtype " + regel.VeldType + " nog geen automatische herstel SQL gemaakt", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                sqlFillNullValue.Append("select count(*) from  ");
            }

            return sqlFillNullValue.ToString();
        }
        /// <summary>
        /// MODIFY COLUMN with type, nullability and default. Unlike the ADD form it has no
        /// Auto_Increment or PRIMARY KEY part. The separate step in VerwerkIndividueleVelden adds
        /// AUTO_INCREMENT when a matching column shows an empty Extra.
        /// </summary>
        private static string CreateSQLTableColumnAlter(TabelRegel Regel, string TabelNaam, string VestigingString = "cc")
        {
            StringBuilder sqlKolom = new StringBuilder(); // Alter Table temptable Modify testveld VARCHAR(250) Null Constraint DF_temptable_testveld Default 0

            sqlKolom.Append("Alter table " + pubTableMaintenanceApplicationPrefix + VestigingString + TabelNaam +
                                   " Modify Column " + Regel.VeldNaam + " " + Regel.VeldType + " " + (Regel.IsNullable == true ? " Null " : " Not Null ") + " " + (Regel.DefaultValue == null ? "" : Regel.DefaultValue));

            return sqlKolom.ToString();
        }

        private static string CreateSQLTableColumnAlter()
        {
            StringBuilder sqlKolom = new StringBuilder();

            return sqlKolom.ToString();

        }


        /// <summary>
        /// Second name for CreateSnippetsTable; both share the same flag and table.
        /// </summary>
        public static async Task<bool> CreateAutoTextTable()
        {
            return await CreateSnippetsTable();
        }

        /// <summary>
        /// Branch table SCRSnippets, with an index on SnippetUser. The flag is set to true without
        /// checking the result. SnippetExpansion sets only name and type, so it is a NOT NULL text
        /// column. SnippetActive defaults to 1.
        /// </summary>
        public static async Task<bool> CreateSnippetsTable()
        {
            if (prvSnippetsTableCreated == true)
            {
                return true;
            }

            await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {
                          new TabelRegel  {  VeldNaam = "SnippetID", PrimarySleutel = true, IsAutoIncrement = true, VeldType = "INT", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "SnippetUser", IsIndex=true, VeldType = "varchar(50)", IsNullable=false, Commentaar="Gebruiker die snippet heeft toegevoegd of als laatste gewijzigd" },
                          new TabelRegel  {  VeldNaam = "SnippetDate",    VeldType = "DateTime", IsNullable=true },
                          new TabelRegel  {  VeldNaam = "SnippetCode",    VeldType = "varchar(50)", IsNullable=false, Commentaar = "Exclusief dubbele voorlooppunt" },
                          new TabelRegel  {  VeldNaam = "SnippetExpansion",    VeldType = "text"},
                          new TabelRegel  {  VeldNaam = "SnippetActive",    VeldType = "TINYINT(0)",DefaultValue = "default 1" }

                          }).ToList(), "SCRSnippets", false);

            prvSnippetsTableCreated = true;

            return true;
        }
        /// <summary>
        /// Creates one general log table with a hand-written statement instead of through
        /// VerwerkTabelVelden. Its columns are therefore never compared with DESCRIBE, no metadata
        /// rows or indexes are added, and an existing table keeps its layout. Both the flag and the
        /// return value come from RunSQLAsync, so a failed statement is retried on the next call.
        /// </summary>
        public static async Task<bool> CreateVeraCryptTables()
        {
            if (prvVeraCryptTablesCreated == true)
            {
                return true;
            }


            prvVeraCryptTablesCreated = await ZendatixMySql.RunSQLAsync("Create table IF NOT EXISTS " + pubTableMaintenanceApplicationPrefix + "ccZendatixVeraCryptLog (VeraCryptLogID INT AUTO_INCREMENT PRIMARY KEY, VeraCryptLogComputer VARCHAR(250) NOT NULL, VeraCryptLogUser Varchar(50) NOT NULL, VeraCryptLogDate DATETIME NULL, VeraCryptLogMessage Text(1000) NOT NULL, VeraCryptLogError TINYINT(0) default 0) ", pubTableMaintenanceConnectstring, true);
            return prvVeraCryptTablesCreated;
        }

        /// <summary>
        /// General metadata table, filled by AddTabelRegelToTabelVeldenTabel. It registers its own
        /// columns as well: VerwerkTabelVelden runs the CREATE before any metadata query, so on a
        /// fresh database the table exists by the time its first row is inserted. The flag becomes
        /// true whatever the outcome and is returned.
        /// </summary>
        public static async Task<bool> CreateTabelVeldenTabel()
        {
            if (pubTabelVeldenTabelCreated == false)
            {
                // Aanmaken tabel TabelVelden
                await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {
                          new TabelRegel  {  VeldNaam = "TabelVeldNummer", PrimarySleutel = true, IsAutoIncrement = true, VeldType = "INT", IsNullable=false},
                          new TabelRegel  {  VeldNaam = "TabelNaam", VeldType = "varchar(100)", IsNullable=true},
                          new TabelRegel  {  VeldNaam = "TabelVeldNaam", VeldType = "varchar(100)", IsNullable=true},
                          new TabelRegel  {  VeldNaam = "ClientTabel", VeldType = "Tinyint(0)"},
                          new TabelRegel  {  VeldNaam = "TabelVeldType", VeldType = "varchar(20)", IsNullable=true},
                          new TabelRegel  {  VeldNaam = "TabelVeldLengte", VeldType = "INT", IsNullable=true},
                          new TabelRegel  {  VeldNaam = "TabelVeldNullable", VeldType = "Tinyint(0)"},
                          new TabelRegel  {  VeldNaam = "Standaard", VeldType = "varchar(50)", IsNullable=true},
                          new TabelRegel  {  VeldNaam = "TabelVeldPrimary", VeldType = "Tinyint(0)", DefaultValue="default 0"},
                          new TabelRegel  {  VeldNaam = "TabelVeldIndex", VeldType = "Tinyint(0)"},
                          new TabelRegel  {  VeldNaam = "ZendatixVeld", VeldType = "Tinyint(0)", DefaultValue="default 0"},
                          new TabelRegel  {  VeldNaam = "DirectoryVeld", VeldType = "Tinyint(0)", DefaultValue="default 0"},
                          new TabelRegel  {  VeldNaam = "EuroVeld", VeldType = "tinyint", DefaultValue="default 0", Commentaar="Een euroveld is altijd een double, wordt bij GenerateMaintForm2022 op 2 cijfers achter de komma afgerond (ZendatixDouble)"},
                          new TabelRegel  {  VeldNaam = "Commentaar", VeldType = "varchar(250)", IsNullable=true},
                          new TabelRegel  {  VeldNaam = "SysteemTabelVolgnummer", VeldType = "INT", IsNullable=true},
                          new TabelRegel  {  VeldNaam = "Datum", VeldType = "date", IsNullable=true},
                          new TabelRegel  {  VeldNaam = "Auto_Increment", VeldType = "Tinyint(0)", DefaultValue="default 0"},
                          new TabelRegel  {  VeldNaam = "Vervallen", Commentaar = "Dit veld is weer vervallen", VeldType = "Tinyint(0)", DefaultValue="default 0"},
                          new TabelRegel  {  VeldNaam = "DatumVervallen", VeldType = "date", IsNullable=true}
                           }).ToList(), "TabelVelden", true);
                pubTabelVeldenTabelCreated = true;
            }

            return pubTabelVeldenTabelCreated;
        }
        /// <summary>
        /// General FormulierVelden table that links a form and control name to a table and column
        /// name; AddFormulierVeld writes its rows. FormVeldNummer is an auto-increment key, but
        /// AddFormulierVeld always supplies its own number. All tinyint flags are NOT NULL and
        /// default to 0.
        /// </summary>
        public static async Task<bool> CreateFormulierVeldenTabel()
        {
            // Aanmaken tabel FormVelden
            if (pubFormulierVeldenTabelCreated)
            {
                return true;
            }

            pubFormulierVeldenTabelCreated = await VerwerkTabelVelden(new List<TabelRegel>(new TabelRegel[] {
                          new TabelRegel  {  VeldNaam = "FormVeldNummer", PrimarySleutel = true, IsAutoIncrement = true, VeldType = "INT", IsNullable=false },
                          new TabelRegel  {  VeldNaam = "FormVeldFormulier", IsIndex=true,VeldType = "varchar(100)", IsNullable=false, ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FormVeldFormVeld",  VeldType = "varchar(100)", IsNullable=false, ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FormVeldTabel", IsIndex=true, VeldType = "varchar(50)", IsNullable=false, ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FormVeldTabelVeld", VeldType = "varchar(100)", IsNullable=false, ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FormKeyVeld", VeldType = "Tinyint", IsNullable=false, DefaultValue="default 0", ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FormCheckBox", VeldType = "tinyint", IsNullable=false, DefaultValue="default 0", ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FormDatumVeld", VeldType = "tinyint", IsNullable=false, DefaultValue="default 0", ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FormLtb", VeldType = "tinyint", IsNullable=false, DefaultValue="default 0", ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FrmRtb", VeldType = "tinyint", IsNullable=false, DefaultValue="default 0", ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FrmMcb", VeldType = "tinyint", IsNullable=false,DefaultValue="default 0", ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FormKeyVeldInt",  VeldType = "tinyint", IsNullable=false, DefaultValue="default 0", ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FormDouble",  VeldType = "tinyint", IsNullable=false, DefaultValue="default 0", ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "FrmEncrypted", VeldType = "tinyint", IsNullable=false, DefaultValue="default 0", Commentaar = "Moet dit veld encrypted naar datatable geschreven worden", ZendatixVeld = false},
                          new TabelRegel  {  VeldNaam = "AlleenSave", VeldType = "tinyint", IsNullable=false, DefaultValue="default 0", ZendatixVeld = false}

                             }).ToList(), "FormulierVelden", true);

            return pubFormulierVeldenTabelCreated;
        }

        /// <summary>
        /// Creates an index unless one with the same name already exists on that table in the
        /// connection's current database, DATABASE(). Only the name is checked, not the columns.
        /// Columns are joined with ", ", so CreateIndex("T", "idxA", new[] {"A", "B"}) builds
        /// "Create Index idxA on T(A, B)". The result is always true.
        /// </summary>
        private static async Task<bool> CreateIndex(string TableName, string IndexName, string[] ColumnNames)
        {
            // COUNT(1) returns exactly one row, so Rows[0] exists whenever the query succeeds. The
            // text "0" means the index is missing. TableName has to be the full physical name,
            // including prefix and "cc" or branch digits.
            if (ZendatixMySql.dtAlgemeen("SELECT COUNT(1) IndexIsThere FROM INFORMATION_SCHEMA.STATISTICS WHERE table_schema = DATABASE() AND table_name = '" + TableName + "' AND index_name = '" + IndexName + "'", pubTableMaintenanceConnectstring, "", true).Rows[0]["IndexIsThere"].ToString() == "0")
            {
                string SQLString = "Create Index " + IndexName + " on " + TableName + "(";
                // GetUpperBound(0) + 1 equals the array length, so every column name is appended
                // once, and the comma comes before every name except the first.
                for (int i = 0; i < ColumnNames.GetUpperBound(0) + 1; i++)
                {
                    if (i > 0)
                    {
                        SQLString = SQLString + ", ";
                    }
                    SQLString = SQLString + ColumnNames[i];
                }
                SQLString = SQLString + ")";
                await ZendatixMySql.RunSQLAsync(SQLString, pubTableMaintenanceConnectstring, true);
            }
            return true;
        }

        /// <summary>
        /// Creates the ZendatixCSVImport tables. Actions, Mappings and MappingFields are created
        /// both as general and as branch tables; ImportTables only as a general table. TabelVelden
        /// and FormulierVelden are ensured first on every call, before this method's own flag is
        /// checked. Their own flags make that a quick return once they are done.
        /// </summary>
        public static async Task<bool> CreateCSVTables()
        {
            await Task.Delay(1);
            await CreateTabelVeldenTabel();
            await CreateFormulierVeldenTabel();
            if (prvCSVTablesCreated == true)
            {
                return true;
            }

            // ActionTabel
            List<TabelRegel> TabelRegels = new List<TabelRegel>();
            TabelRegel TabelRegel = new TabelRegel();

            TabelRegel.VeldNaam = "ImportActionID";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportActionTable";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = true;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(100)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportActionMappingID";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = true;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportActionNumberRecords";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportActionDate";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "datetime";
            TabelRegel.IsNullable = true;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportActionUser";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportActionComputer";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportActionProcessed";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "tinyint";
            TabelRegel.IsNullable = false;
            TabelRegel.DefaultValue = "default 0";
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportActionNumberErrors";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegel.DefaultValue = "default 0";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportActionVestiging";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegel.DefaultValue = "default -1";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportActionFile";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(250)";
            TabelRegel.IsNullable = true;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            // The first call uses the default AlgemeneTabel true; the second processes the same
            // list as branch tables.
            await VerwerkTabelVelden(TabelRegels, "ZendatixCSVImportActions");
            await VerwerkTabelVelden(TabelRegels, "ZendatixCSVImportActions", false, -1);

            // Table importTables
            TabelRegels = new List<TabelRegel>();

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportTableID";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            // ImportTableID is the only column in this method marked ZendatixVeld. The flag only
            // changes the value written to TabelVelden for this column.
            TabelRegel.ZendatixVeld = true;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportTableName";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(100)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegel.Commentaar = "Geef tabelnaam zonder applicatieprefix en vestigingstring (dus ook geen cc)";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportTableClientTable";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "tinyint";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegel.Commentaar = "Is het een algemene tabel(0) of een clienttabel(1)";
            TabelRegel.DefaultValue = "default 0";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportTableDescription";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(250)";
            TabelRegel.IsNullable = true;
            TabelRegel.ZendatixVeld = false;
            TabelRegel.Commentaar = "Geef aan waarvoor deze tabel gebruikt wordt";
            TabelRegels.Add(TabelRegel);

            // Called only once, with the default AlgemeneTabel true, so ImportTables exists only
            // as a general table, unlike the other three.
            await VerwerkTabelVelden(TabelRegels, "ZendatixCSVImportTables");

            // Table Mappings
            TabelRegels = new List<TabelRegel>();

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingID";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingName";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(100)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingDescription";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(250)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingTable";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(100)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingActive";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "tinyint";
            // "Default 1" with a capital D works in both places. VerwerkIndividueleVelden
            // lowercases the text, and AddTabelRegelToTabelVeldenTabel finds the keyword in a
            // lowercased copy.
            TabelRegel.DefaultValue = "Default 1";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingDate";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "datetime";
            TabelRegel.IsNullable = true;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingUser";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingComputer";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingVestiging";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = true;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "int";
            TabelRegel.DefaultValue = "Default -1";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingClientTable";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "tinyint";
            TabelRegel.DefaultValue = "default 0";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            await VerwerkTabelVelden(TabelRegels, "ZendatixCSVImportMappings", true, -1);
            await VerwerkTabelVelden(TabelRegels, "ZendatixCSVImportMappings", false, -1);

            // Table MappingFields
            TabelRegels = new List<TabelRegel>();

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldID";
            TabelRegel.PrimarySleutel = true;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = true;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingID";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = true;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldCSV";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);


            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldTable";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldConversion";   // formaatinfo bijvoorbeeld
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "int";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldCode";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(10)";
            TabelRegel.IsNullable = true;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldLogDate";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "datetime";
            TabelRegel.IsNullable = true;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldLogComputer";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldLogUser";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldLogProgramVersion";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(50)";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldDescription";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "varchar(250)";
            TabelRegel.IsNullable = true;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldActive";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "tinyint";
            TabelRegel.IsNullable = false;
            TabelRegel.ZendatixVeld = false;
            TabelRegel.DefaultValue = "default 1";
            TabelRegels.Add(TabelRegel);

            TabelRegel = new TabelRegel();
            TabelRegel.VeldNaam = "ImportMappingFieldLastChangeDate";
            TabelRegel.PrimarySleutel = false;
            TabelRegel.IsIndex = false;
            TabelRegel.IsAutoIncrement = false;
            TabelRegel.VeldType = "datetime";
            TabelRegel.IsNullable = true;
            TabelRegel.ZendatixVeld = false;
            TabelRegels.Add(TabelRegel);

            await VerwerkTabelVelden(TabelRegels, "ZendatixCSVImportMappingFields", true, -1);
            await VerwerkTabelVelden(TabelRegels, "ZendatixCSVImportMappingFields", false, -1);

            // The flag is set only after all four groups have been processed. If an exception
            // interrupts the method, the flag stays false and the whole group runs again on the
            // next call.
            prvCSVTablesCreated = true;

            return true;

        }

        /// <summary>
        /// Adds one column when INFORMATION_SCHEMA.COLUMNS has no column of that name for prefix +
        /// TableName, so TableName must already include "cc" or the branch digits. StandaardWaarde
        /// follows the DEFAULT keyword as-is, so a string default needs its own quotes. NaKolom,
        /// when set, positions the column with AFTER. As an async void method it returns to its
        /// caller at the first await and cannot be awaited. The loop body runs exactly once.
        /// </summary>
        public static async void AddColumnToTable(string TableName, string ColumnName, string ColumnType, string Nullable, string StandaardWaarde, bool AlgemeneTabel = true, string NaKolom = "")
        {
            int i = 0;
            while (i < 1)
            {
                // The count is read through the column name "Count(*)". MySQL names the column
                // after the expression text "COUNT(*)", and the DataTable column lookup falls back
                // to a match that ignores case.
                if ((await ZendatixMySql.dtAlgemeenAsync("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE  TABLE_NAME = '" + pubTableMaintenanceApplicationPrefix + TableName + "' AND column_name = '" + ColumnName + "';", pubTableMaintenanceConnectstring, "Terug", false)).Rows[0]["Count(*)"].ToString() == "0")
                {
                    string sqlAlterTable = "ALTER TABLE " + pubTableMaintenanceApplicationPrefix + TableName + "  add Column " + ColumnName + " " + ColumnType + " Default " + StandaardWaarde;
                    if (NaKolom != "")
                    {
                        sqlAlterTable = sqlAlterTable + " after " + NaKolom;
                    }
                    sqlAlterTable += ";";
                    await ZendatixMySql.RunSQLAsync(sqlAlterTable, pubTableMaintenanceConnectstring, true);
                }
                i += 1;
            }
        }

        /// <summary>
        /// Loads a snapshot of FormulierVelden, then registers fixed control-to-column rows for
        /// several maintenance forms, naming each table in full as prefix + "cc" + name. The flags
        /// follow AddFormulierVeld's order. The key control passes true for FormKeyVeld and
        /// FormKeyVeldInt, "cb" controls set FormCheckBox, and date controls set FormDatumVeld.
        /// Rows already in the snapshot are skipped, so a repeated run adds only missing rows.
        /// </summary>
        public static async Task AddFormulierVeldenStandaard(string ConnectstringLocal = "")
        {
            // Velden toevoegen in tabel AAAccFormulierVelden

            string sqlQuery;
            sqlQuery = "Select * from " + pubTableMaintenanceApplicationPrefix + "ccFormulierVelden";

            // An empty ConnectstringLocal falls back to Program.ConnectString for reading the
            // snapshot. The inserts in AddFormulierVeld always use
            // pubTableMaintenanceConnectstring, so the duplicate check is only meaningful when
            // both point to the same database.
            if (ConnectstringLocal == "")
            {
                ConnectstringLocal = Program.ConnectString;
            }

            // AddFormulierVeld filters this table with Select. If AddFormulierVeld runs before any
            // load, the filter names columns that the empty table lacks, and Select throws.
            dtFormulierVelden = await ZendatixMySql.dtAlgemeenAsync(sqlQuery, ConnectstringLocal, "Terug", false);

            // ZendatixCSVImportMappings

            string pubLdoFormNaam = "frmZendatixImportCSVMappingMaint2020";
            // The table names are built with "cc", so these rows always point to the general
            // copies, even for tables that also exist per branch.
            string pubLdoTabelNaam = pubTableMaintenanceApplicationPrefix + "ccZendatixCSVImportMappings";

            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingID", "ImportMappingID", false, false, false, false, true, true, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingName", "ImportMappingName", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "cbImportMappingActive", "ImportMappingActive", false, true, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "cbImportMappingClientTable", "ImportMappingClientTable", false, true, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingDescription", "ImportMappingDescription", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingTable", "ImportMappingTable", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingUser", "ImportMappingUser", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingDate", "ImportMappingDate", false, false, true, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingComputer", "ImportMappingComputer", false, false, false, false, false, false, false);

            // ZendatixCSVImportMappingDetail

            pubLdoFormNaam = "frmZendatixImportCSV2020FieldDefine";
            pubLdoTabelNaam = pubTableMaintenanceApplicationPrefix + "ccZendatixCSVImportMappingFields";

            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingDetailID", "ImportMappingFieldID", false, false, false, false, true, true, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingID", "ImportMappingID", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingDescription", "ImportMappingFieldDescription", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingLogDate", "ImportMappingFieldLogDate", false, false, true, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingLogComputer", "ImportMappingFieldLogComputer", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingLogUser", "ImportMappingFieldLogUser", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingLogProgramVersion", "ImportMappingFieldLogProgramVersion", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingLastChangeDate", "ImportMappingFieldLastChangeDate", false, false, true, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingCode", "ImportMappingFieldCode", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingCSVColumnName", "ImportMappingFieldCSV", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbImportMappingTableColumnName", "ImportMappingFieldTable", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "cbImportMappingActive", "ImportMappingFieldActive", false, true, false, false,false,false,false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbConversionMethod", "ImportMappingFieldConversion", false, false, false, false, false, false, false);

            // ZendatixCSVImportTableMaint
            // Ik geef tabel AAAccZendatixCSVImportMappingDetail fork op voor formulier ivm prefixes

            pubLdoFormNaam = "FrmZendatixImportCSVMappingDetail";
            pubLdoTabelNaam = pubTableMaintenanceApplicationPrefix + "ccZendatixCSVImportMappingDetail";

            // Bevoegdheden
            pubLdoFormNaam = "FrmZendatixBevoegdhedenMaint";
            // The Bevoegdheden and BevoegdheidCategorieen rows follow the same pattern: the key
            // control first, with FormKeyVeld and FormKeyVeldInt set, then the checkbox controls
            // with FormCheckBox set.
            pubLdoTabelNaam = pubTableMaintenanceApplicationPrefix + "ccBevoegdheden";
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbBevoegdheidNummer", "BevoegdheidNummer", false, false, false, false, true, true, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "cbBevoegdheidDefault", "BevoegdheidDefault", false, true, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "cbBevoegdheidActief", "BevoegdheidActief", false, true, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbBevoegdheidCode", "BevoegdheidCode", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbBevoegdheidOmschrijving", "BevoegdheidOmschrijving", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbBevoegdheidText", "BevoegdheidText", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbCategorieNummer", "CategorieNummer", false, false, false, false, false, false, false);

            pubLdoFormNaam = "FrmZendatixBevoegdheidCategorieMaint";
            pubLdoTabelNaam = pubTableMaintenanceApplicationPrefix + "ccBevoegdheidCategorieen";
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbCategorieNummer", "CategorieNummer", false, false, false, false, true, true, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbCategorieOmschrijving", "CategorieOmschrijving", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbCategorieCode", "CategorieCode", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbCategorieVolgorde", "CategorieVolgorde", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "cbCategorieVestiging", "CategorieVestiging", false, true, false, false, false, false, false);

            ///////////////// Importtables

            pubLdoFormNaam = "frmZendatixImportCSVTablesMaint";
            // The ImportTables form uses the control name tbZendatixID for the ImportTableID key,
            // so the control name and the column name do not need to share a stem.
            pubLdoTabelNaam = pubTableMaintenanceApplicationPrefix + "ccZendatixCSVImportTables";
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbZendatixID", "ImportTableID", false, false, false, false, true, true, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbTableName", "ImportTableName", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "tbTableDescription", "ImportTableDescription", false, false, false, false, false, false, false);
            await AddFormulierVeld(pubLdoFormNaam, pubLdoTabelNaam, "cbClientTable", "ImportTableClientTable", false, true, false, false, false, false, false);


        }


        /// <summary>
        /// Source of the next number for AddFormulierVeld; -1 means not yet read. Numbers run
        /// downward from the lowest existing FormVeldNummer, or from 1000 when the table is empty,
        /// so on an empty table the first inserted row gets 999 and the next 998.
        /// </summary>
        static int FormVeldNummer = -1;

        /// <summary>
        /// Inserts one row unless the snapshot already holds a row with the same form, table,
        /// control and column names. The bool arguments are written as True or False, which MySQL
        /// stores as 1 and 0 in the tinyint columns.
        /// </summary>
        public static async Task AddFormulierVeld(string FormName, string TableName, string FieldNameOnForm, string FieldNameInTable, bool AlleenSave, bool FormCheckBox, bool FormDatumVeld, bool FormDouble, bool FormKeyVeld, bool FormKeyVeldInt, bool FrmEncrypted)
        {
            if (FormVeldNummer == -1)
            {
                // Ascending order with LIMIT 0,1 picks the lowest existing number. With rows
                // numbered 950 to 1200, the counter starts at 950 and the first new row gets 949.
                DataTable dsFormVelden = ZendatixMySql.dtAlgemeen("Select * from " + pubTableMaintenanceApplicationPrefix + "ccFormulierVelden order by FormVeldNummer Limit 0,1", pubTableMaintenanceConnectstring, "", true);
                if (dsFormVelden.Rows.Count == 0)
                {
                    FormVeldNummer = 1000;
                }
                else
                {
                    FormVeldNummer = Convert.ToInt32(dsFormVelden.Rows[0]["FormVeldNummer"]);
                }
            }

            // All four names must match for a row to count as present. A row that differs only in
            // the control name is inserted as a new mapping.
            if (dtFormulierVelden.Select("FormVeldFormulier = '" + FormName + "' and FormVeldTabel = '" + TableName + "'  and FormVeldFormVeld = '" + FieldNameOnForm + "' and FormVeldTabelVeld = '" + FieldNameInTable + "'").GetUpperBound(0) == -1)
            {
                // The decrement happens before the insert, so each new number is below every
                // number this counter has handed out or read before.
                FormVeldNummer = FormVeldNummer - 1;
                await ZendatixMySql.RunSQLAsync("Insert into " + pubTableMaintenanceApplicationPrefix + "ccFormulierVelden (FormVeldNummer, FormVeldFormulier, FormVeldTabel, FormVeldFormVeld, FormVeldTabelVeld, AlleenSave, FormCheckBox, FormDatumVeld, FormDouble, FormKeyVeld, FormKeyVeldInt, FrmEncrypted ) values (" + FormVeldNummer.ToString() + ", '" + FormName + "', '" + TableName + "', '" + FieldNameOnForm + "', '" + FieldNameInTable + "', " + AlleenSave.ToString() + ", " + FormCheckBox.ToString() + ", " + FormDatumVeld.ToString() + ", " + FormDouble.ToString() + ", " + FormKeyVeld.ToString() + ", " + FormKeyVeldInt.ToString() + ", " + FrmEncrypted.ToString() + ")", pubTableMaintenanceConnectstring, true);
            }
        }

        /// <summary>
        /// Inserts one metadata row into the table named by Program.pubNaamTabelVeldenTabel when no
        /// row exists yet for TableName and ColumnName; an existing row is left unchanged. Unlike
        /// AddTabelRegelToTabelVeldenTabel, the caller passes the split type, the length and 0/1
        /// integers for the flags. EuroVeld and Commentaar are not in the column list, so they take
        /// the defaults from CreateTabelVeldenTabel: 0 and NULL.
        /// </summary>
        public static async Task AddFieldToTableFieldsTable(string TableName, string ColumnName, string ColumnType, int TabelVeldLengte, int Nullable, string StandaardWaarde, int TabelVeldPrimary, int TabelVeldIndex, int AutoIncrement, int ZendatixVeld, int DirectoryVeld, int ClientTabel)
        {
            if ((await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + TableName + "' and TabelVeldNaam = '" + ColumnName + "' ", pubTableMaintenanceConnectstring, "Terug", false)).Rows.Count == 0)
            {
                // Hoogste nummer zoeken (AAAccTabelvelden)
                if (TabelVeldNummer == -1)
                {
                    // The highest number is read once; with rows up to 41 the counter becomes 41,
                    // and on an empty table it starts at 0.
                    DataTable HoogsteTabelVeldenVeldNummer = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.pubNaamTabelVeldenTabel + " order by TabelVeldNummer DESC limit 0,1 ", pubTableMaintenanceConnectstring, "Terug", false);
                    if (HoogsteTabelVeldenVeldNummer.Rows.Count == 0)
                    {
                        TabelVeldNummer = 0;
                    }
                    else
                    {
                        TabelVeldNummer = Convert.ToInt32(HoogsteTabelVeldenVeldNummer.Rows[0]["TabelVeldNummer"]);
                    }
                }

                // Continuing the example: 41 becomes 42 for this row, and on an empty table the
                // first row gets 1.
                TabelVeldNummer = TabelVeldNummer + 1;

                // StandaardWaarde passes through Formulieren.StripEnkeleQuotes before it is placed
                // between single quotes in the INSERT.
                StandaardWaarde = Formulieren.StripEnkeleQuotes(StandaardWaarde);

                await ZendatixMySql.RunSQLAsync("Insert into " + Program.pubNaamTabelVeldenTabel + "(TabelVeldNummer, TabelNaam, TabelVeldNaam, ClientTabel, TabelVeldType, TabelVeldLengte, TabelVeldNullable, Standaard, TabelVeldPrimary, TabelVeldIndex, Datum, Auto_Increment, Vervallen, DatumVervallen, ZendatixVeld, DirectoryVeld ) values (" + TabelVeldNummer.ToString() + ", '" + TableName + "', '" + ColumnName + "', " + ClientTabel.ToString() + ", '" + ColumnType + "',  " + TabelVeldLengte.ToString() + ", " + Nullable.ToString() + ", '" + StandaardWaarde + "', " + TabelVeldPrimary.ToString() + ", " + TabelVeldIndex.ToString() + ", " + ZendatixMySql.MaakMySqlDatum(DateTime.Today) + ", " + AutoIncrement.ToString() + ", 0, '2000-01-01', " + ZendatixVeld.ToString() + ", " + DirectoryVeld.ToString() + ");", pubTableMaintenanceConnectstring, true);
            }
        }
        /// <summary>
        /// Each Form enum has a tinyint column of the same name in FormulierVelden, with Yes as 1
        /// and No as 0. AddFormulierVeld writes those columns from bool arguments in the same order
        /// as these declarations appear in its parameter list.
        /// </summary>
        private enum FormKeyVeld
        {
            Yes = 1,
            No = 0
        }

        private enum FormCheckBox
        {
            Yes = 1,
            No = 0
        }

        private enum FormDatumVeld
        {
            Yes = 1,
            No = 0
        }

        private enum FormDouble
        {
            Yes = 1,
            No = 0
        }

        private enum FormKeyVeldInt
        {
            Yes = 1,
            No = 0
        }

        private enum FrmEncrypted
        {
            Yes = 1,
            No = 0
        }

        private enum AlleenSave
        {
            Yes = 1,
            No = 0
        }


    }
}
