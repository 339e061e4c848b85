/*
 * Holds one record of the prefixed ccZendatixCSVImportMappingFields table as properties, loads it
 * by pubImportMappingFieldID through ZendatixMySql and writes it back with SQL built as text.
 * Loading copies the first result row column by column, each copy guarded on its own so a failing
 * column leaves just that property unchanged. The form methods fetch the field definitions
 * registered for the form and this table, then pass them and this instance to DataLayersUtil to
 * fill the form or read it back. Saving checks an existing record's last-change date, fills empty
 * log fields and runs UPDATE or an upsert. A static list caches loaded records.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Data;
using System.Linq;
using System.Collections.Generic;

namespace RenteNix.DataLayer.ZendatixCSVImportMappingFields
{
    public class ZendatixCSVImportMappingFields
    {
        /// <summary>
        /// When true, LaadDataGenerated skips its unset-ID message for Program.ZendatixMedewerker
        /// users and just returns false.
        /// </summary>
        public bool pubNewZendatixCSVImportMappingFields = false;
        /// <summary>
        /// Written unquoted into the SQL through ToString, so the column receives a plain number.
        /// </summary>
        int prvImportMappingFieldConversion=0;
        public int pubImportMappingFieldConversion
        {
            get{return prvImportMappingFieldConversion;}
            set{prvImportMappingFieldConversion=value;}
        }

        public int pubSQLImportMappingConversion { get; set; }
        public int pubSQLMinImportMappingConversion { get; set; }
        public int pubSQLMaxImportMappingConversion { get; set; }
        
        /// <summary>
        /// bool.ToString gives True or False, which MySQL accepts as boolean literals in the
        /// generated SQL.
        /// </summary>
        bool prvImportMappingFieldActive=false;
        public bool pubImportMappingFieldActive
        {
            get{return prvImportMappingFieldActive;}
            set{prvImportMappingFieldActive=value;}
        }

        public bool pubSQLImportMappingFieldActive { get; set; }
        /// <summary>
        /// String fields like this one are written between double quotes after backslashes are
        /// doubled and double quotes are turned into single quotes.
        /// </summary>
        string prvImportMappingFieldCode="";
        public string pubImportMappingFieldCode
        {
            get{return prvImportMappingFieldCode;}
            set{prvImportMappingFieldCode=value;}
        }

        public string pubSQLImportMappingFieldCode { get; set; }
        string prvImportMappingFieldCSV="";
        public string pubImportMappingFieldCSV
        {
            get{return prvImportMappingFieldCSV;}
            set{prvImportMappingFieldCSV=value;}
        }

        public string pubSQLImportMappingFieldCSV { get; set; }
        string prvImportMappingFieldDescription="";
        public string pubImportMappingFieldDescription
        {
            get{return prvImportMappingFieldDescription;}
            set{prvImportMappingFieldDescription=value;}
        }

        public string pubSQLImportMappingFieldDescription { get; set; }
        /// <summary>
        /// The load key and the save switch: -1 makes LaadDataGenerated return false, and on save
        /// any value above -1 takes the UPDATE branch. It is also the key of the static cache.
        /// </summary>
        int prvImportMappingFieldID=0;
        public int pubImportMappingFieldID
        {
            get{return prvImportMappingFieldID;}
            set{prvImportMappingFieldID=value;}
        }

        public int pubSQLImportMappingFieldID { get; set; }
        public int pubSQLMinImportMappingFieldID { get; set; }
        public int pubSQLMaxImportMappingFieldID { get; set; }
        /// <summary>
        /// For a record with an ID above 0, SaveDataFromFormGenerated passes this value to
        /// DataLayersUtil.CheckLastChangeDate and refuses to save on a false result.
        /// </summary>
        DateTime prvImportMappingFieldLastChangeDate=default(DateTime);
        public DateTime pubImportMappingFieldLastChangeDate
        {
            get{return prvImportMappingFieldLastChangeDate;}
            set{prvImportMappingFieldLastChangeDate=value;}
        }

        public DateTime pubSQLImportMappingFieldLastChangeDate { get; set; }
        public DateTime pubSQLMinImportMappingFieldLastChangeDate { get; set; }
        public DateTime pubSQLMaxImportMappingFieldLastChangeDate { get; set; }
        string prvImportMappingFieldLogComputer="";
        public string pubImportMappingFieldLogComputer
        {
            get{return prvImportMappingFieldLogComputer;}
            set{prvImportMappingFieldLogComputer=value;}
        }

        public string pubSQLImportMappingFieldLogComputer { get; set; }
        /// <summary>
        /// default(DateTime) equals DateTime.MinValue, which SaveData treats as not yet logged and
        /// replaces with DateTime.Now.
        /// </summary>
        DateTime prvImportMappingFieldLogDate=default(DateTime);
        public DateTime pubImportMappingFieldLogDate
        {
            get{return prvImportMappingFieldLogDate;}
            set{prvImportMappingFieldLogDate=value;}
        }

        public DateTime pubSQLImportMappingFieldLogDate { get; set; }
        public DateTime pubSQLMinImportMappingFieldLogDate { get; set; }
        public DateTime pubSQLMaxImportMappingFieldLogDate { get; set; }
        string prvImportMappingFieldLogProgramVersion="";
        public string pubImportMappingFieldLogProgramVersion
        {
            get{return prvImportMappingFieldLogProgramVersion;}
            set{prvImportMappingFieldLogProgramVersion=value;}
        }

        public string pubSQLImportMappingFieldLogProgramVersion { get; set; }
        string prvImportMappingFieldLogUser="";
        public string pubImportMappingFieldLogUser
        {
            get{return prvImportMappingFieldLogUser;}
            set{prvImportMappingFieldLogUser=value;}
        }

        public string pubSQLImportMappingFieldLogUser { get; set; }
        int prvImportMappingID=0;
        public int pubImportMappingID
        {
            get{return prvImportMappingID;}
            set{prvImportMappingID=value;}
        }

        public int pubSQLImportMappingID { get; set; }
        public int pubSQLMinImportMappingID { get; set; }
        public int pubSQLMaxImportMappingID { get; set; }
        string prvImportMappingFieldTable="";
        public string pubImportMappingFieldTable
        {
            get{return prvImportMappingFieldTable;}
            set{prvImportMappingFieldTable=value;}
        }

        public string pubSQLImportMappingFieldTable { get; set; }
        /// <summary>
        /// Filters all form field definitions down to this form name and this table.
        /// CopyToDataTable throws InvalidOperationException when no rows match, so an empty match
        /// lands in the catch, shows the message and returns null rather than an empty table.
        /// </summary>
        public static async Task<DataTable> FormulierVelden(ZendatixForm Formulier)
        {
            try
            {
                DataTable dtFormulierVelden = await Formulieren.dtFormulierVeldenAsync();
                DataRow[] drFormulierVelden = dtFormulierVelden.Select("FormVeldFormulier = '" + Formulier.Name + "'" + 
                    "  and  FormVeldTabel = '" + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields'");
                return drFormulierVelden.CopyToDataTable();
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Catch, waarschijnlijk geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Zendatix Consultancy","",MessageBoxButtons.OK);
                return null;
            }
        }

        /// <summary>
        /// Shared by every caller. An entry stays until ZendatixCSVImportMappingFieldsDossierWissen
        /// removes it.
        /// </summary>
        public static List<ZendatixCSVImportMappingFields> ZendatixCSVImportMappingFieldsDossiers = new List<ZendatixCSVImportMappingFields>();
        /// <summary>
        /// Returns the cached record for the ID or builds a new one. A new one is cached only when
        /// LaadData returns true; otherwise the unloaded object is still returned and the next call
        /// queries again.
        /// </summary>
        public static async Task<ZendatixCSVImportMappingFields> ZendatixCSVImportMappingFieldsDossier(int ZoekDossier)
        {
            ZendatixCSVImportMappingFields Dossier = ZendatixCSVImportMappingFieldsDossiers.Find(x => x.pubImportMappingFieldID == ZoekDossier);
            if (Dossier == null)
            {
                Dossier = new ZendatixCSVImportMappingFields();
                Dossier.pubImportMappingFieldID = ZoekDossier;
                if (await Dossier.LaadData())
                    ZendatixCSVImportMappingFieldsDossiers.Add(Dossier);
            }
            return Dossier;
        }

        /// <summary>
        /// Removes the first cached entry with that ID and returns true whether or not one was
        /// found.
        /// </summary>
        public static bool ZendatixCSVImportMappingFieldsDossierWissen(int ZoekDossier)
        {
            ZendatixCSVImportMappingFields WisDossier = ZendatixCSVImportMappingFieldsDossiers.Find(x => x.pubImportMappingFieldID == ZoekDossier);
            if (WisDossier != null)
                ZendatixCSVImportMappingFieldsDossiers.Remove(WisDossier);
            return true;
        }

        private async Task<bool> LaadDataGenerated()
        {

            // -1 is the unset marker. The default field value is 0, which passes this check and is
            // queried like any other ID.
            if (pubImportMappingFieldID == -1)
            {
                if (Program.ZendatixMedewerker && !pubNewZendatixCSVImportMappingFields)
                {
                    ZendatixMessageBoxNew.Show("pubImportMappingFieldID is niet gezet, data niet geladen", "", MessageBoxButtons.OK);
                }
                return false;
            }
            DataTable dtZendatixCSVImportMappingFields = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix +
                "ccZendatixCSVImportMappingFields where ImportMappingFieldID = " + pubImportMappingFieldID.ToString());
            // Replaces the table from any earlier load, so the public field always holds the
            // latest query result, empty or not.
            pubdtZendatixCSVImportMappingFields = dtZendatixCSVImportMappingFields;
            // With no matching row the method returns false and leaves every property as it was.
            if (pubdtZendatixCSVImportMappingFields.Rows.Count == 0)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor ImportMappingFieldID " + pubImportMappingFieldID.ToString(), "", MessageBoxButtons.OK);
                }
                return false;
            }
            LaadDataRegels(pubdtZendatixCSVImportMappingFields);
            return true;
        }

        /// <summary>
        /// A missing column makes the row indexer throw ArgumentException, which the surrounding
        /// catch swallows, so only that property keeps its earlier value.
        /// </summary>
        void LaadDataRegels(DataTable pubdtZendatixCSVImportMappingFields)
        {
            // Conversie
            try
            {
                pubImportMappingFieldConversion = Formulieren.ZendatixConvertToInt32(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldConversion"].ToString(), 0);
            }
            catch { }
            // Actief
            try
            {
                // Reset to false first, so a DBNull or unconvertible value ends as false instead
                // of keeping the previous state; Convert.ToBoolean throws on DBNull and the inner
                // catch absorbs it.
                pubImportMappingFieldActive = false;
                try
                {
                    pubImportMappingFieldActive = Convert.ToBoolean(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldActive"]);
                }
                catch { }
            }
            catch { }
            // Code
            try
            {
                pubImportMappingFieldCode = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldCode"].ToString();
            }
            catch { }
            // CSV
            try
            {
                pubImportMappingFieldCSV = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldCSV"].ToString();
            }
            catch { }
            //Omschrijving
            try
            {
                pubImportMappingFieldDescription = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldDescription"].ToString();
            }
            catch { }
            // Identificatie
            try
            {
                // Overwritten from the row, which was selected by this same ID, so it normally
                // keeps its value.
                pubImportMappingFieldID = Formulieren.ZendatixConvertToInt32(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldID"].ToString(), 0);
            }
            catch { }
            // Laatste wijziging
            try
            {
                // A DBNull column renders as empty text and gives DateTime.MinValue. Text that
                // Convert.ToDateTime cannot parse is caught and leaves the old date in place.
                if (pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLastChangeDate"].ToString() == "")
                    pubImportMappingFieldLastChangeDate = DateTime.MinValue;
                else
                {
                    try
                    {
                        pubImportMappingFieldLastChangeDate = Convert.ToDateTime(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLastChangeDate"]);
                    }
                    catch
                    {
                    }
                }
            }
            catch { }
            // PC
            try
            {
                pubImportMappingFieldLogComputer = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLogComputer"].ToString();
            }
            catch { }
            // Moment
            try
            {
                // MinValue here later makes SaveData stamp the current time as the log date.
                if (pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLogDate"].ToString() == "")
                    pubImportMappingFieldLogDate = DateTime.MinValue;
                else
                {
                    try
                    {
                        pubImportMappingFieldLogDate = Convert.ToDateTime(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLogDate"]);
                    }
                    catch
                    {
                    }
                }
            }
            catch { }
            // Programmaversie
            try
            {
                pubImportMappingFieldLogProgramVersion = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLogProgramVersion"].ToString();
            }
            catch { }
            // Gebruiker
            try
            {
                pubImportMappingFieldLogUser = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldLogUser"].ToString();
            }
            catch { }
            // ImportMappingID
            try
            {
                pubImportMappingID = Formulieren.ZendatixConvertToInt32(pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingID"].ToString(), 0);
            }
            catch { }
            // Tabel
            try
            {
                pubImportMappingFieldTable = pubdtZendatixCSVImportMappingFields.Rows[0]["ImportMappingFieldTable"].ToString();
            }
            catch { }
        }
        /// <summary>
        /// Cache of field definitions used by LaadDataToFormSync; LaadDataToFormGenerated and
        /// SaveDataFromFormGenerated use locals of the same name instead.
        /// </summary>
        DataTable dtFormulierVelden = new DataTable();
        public DataTable pubdtZendatixCSVImportMappingFields = new DataTable();
        DataTable pubdtFormulierVelden = new DataTable();

        /// <summary>
        /// Only an exception from LaadData stops this method. A false result, for example no row
        /// for RegelNummer, continues and writes the properties as they stand to the form.
        /// </summary>
        private async Task<bool> LaadDataToFormGenerated(ZendatixForm Formulier, int RegelNummer)
        {
            pubImportMappingFieldID = RegelNummer;
            try
            {
                await LaadData();
            }
            catch (Exception ex)
            {
                // Gebruiken bij fouten:
                if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                {
                    ZendatixMessageBoxNew.Show("Zendatix Consultancy mededeling" + ":\r\n" + ex.Message,"",MessageBoxButtons.OK);
                }
                return false;
            }
            DataTable dtFormulierVelden = await FormulierVelden(Formulier);
            // When FormulierVelden returns null it has already shown its own message, so the user
            // sees two messages.
            if (dtFormulierVelden == null || dtFormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd voor " + Formulier.Name + " in ZendatixCSVImportMappingFields, waarschuw Zendatix Consultancy","",MessageBoxButtons.OK);
                return false;
            }
            return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, this);
        }
        
        public async Task<DataTable> DataLayerDataTable()
        {
            return await ZendatixMySql.dtAlgemeenAsync("Select * from ZendatixCSVImportMappingFields");
        }

        private async Task<bool> SaveDataFromFormGenerated(ZendatixForm frmFormulier)
        {
            // New records, with an ID of 0 or -1, skip the concurrency check.
            if (pubImportMappingFieldID > 0)
            {
                // Controleer of record gewijzigd is in ander tabblad
                string CheckTabel = Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields";
                bool CheckRecord = await DataLayersUtil.CheckLastChangeDate(pubImportMappingFieldID, "ImportMappingFieldID",
                    pubImportMappingFieldLastChangeDate, CheckTabel, "ImportMappingField");
                if (CheckRecord == false)
                {
                    ZendatixMessageBoxNew.Show("De door u gewijzigde gegevens kunnen niet bewaard worden omdat vanuit een andere instantie van " + Program.Applicatie + " gegevens bewaard zijn nadat u ze heeft ingelezen" + "\r\n" +
                        "Laad de gegevens opnieuw en voer de wijzigingen opnieuw door","", MessageBoxButtons.OK);
                    return false;
                }
            }
            DataTable dtFormulierVelden = await FormulierVelden(frmFormulier);
            // FormulierVelden already showed a message when it returns null, so this returns false
            // without another one.
            if (dtFormulierVelden == null)
            {
                return false;
            }
            if (DataLayersUtil.LoadPropertiesFromForm(frmFormulier, dtFormulierVelden, this) == false)
            {
                return false;
            }
            // Exceptions from SaveData are swallowed and count as a failed save.
            bool BewarenGelukt = false;
            try
            {
                BewarenGelukt = await SaveData();
            }
            catch
            {
            }
            try
            {
                // Runs whether or not the save succeeded, so log values that SaveData filled in
                // show on the form.
                DataLayersUtil.WritePropertiesToForm(frmFormulier, dtFormulierVelden, this);
            }
            catch
            {
            }
            return BewarenGelukt;
        }

        private async Task<bool> SaveDataGenerated()
        {
            // The default statement is INSERT with ON DUPLICATE KEY UPDATE and leaves
            // ImportMappingFieldID out of the column list. Strings are escaped the same way in
            // both branches; for example, a"b\c becomes "a'b\\c".
            string sqlInsert = "Insert into " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields(" +
            "ImportMappingFieldConversion" + ", " +
            "ImportMappingFieldActive" + ", " +
            "ImportMappingFieldCode" + ", " +
            "ImportMappingFieldCSV" + ", " +
            "ImportMappingFieldDescription" + ", " +
            "ImportMappingFieldLastChangeDate" + ", " +
            "ImportMappingFieldLogComputer" + ", " +
            "ImportMappingFieldLogDate" + ", " +
            "ImportMappingFieldLogProgramVersion" + ", " +
            "ImportMappingFieldLogUser" + ", " +
            "ImportMappingID" + ", " +
            "ImportMappingFieldTable" +
            ") " +
                "values (" +
            pubImportMappingFieldConversion.ToString() + ", " +
            pubImportMappingFieldActive.ToString() + ", " +
            "\"" + pubImportMappingFieldCode.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            "\"" + pubImportMappingFieldCSV.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            "\"" + pubImportMappingFieldDescription.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            ZendatixMySql.MaakMySqlDatumTijd(pubImportMappingFieldLastChangeDate, true) + ", " +
            "\"" + pubImportMappingFieldLogComputer.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            ZendatixMySql.MaakMySqlDatumTijd(pubImportMappingFieldLogDate, true) + ", " +
            "\"" + pubImportMappingFieldLogProgramVersion.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            "\"" + pubImportMappingFieldLogUser.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            pubImportMappingID.ToString() + ", " +
            "\"" + pubImportMappingFieldTable.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ")  " +
                "on duplicate key update " +
            "ImportMappingFieldConversion" + " =  " + pubImportMappingFieldConversion.ToString() + ", " +
            "ImportMappingFieldActive" + " =  " + pubImportMappingFieldActive.ToString() + ", " +
            "ImportMappingFieldCode" + " =  " + "\"" + pubImportMappingFieldCode.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            "ImportMappingFieldCSV" + " =  " + "\"" + pubImportMappingFieldCSV.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            "ImportMappingFieldDescription" + " =  " + "\"" + pubImportMappingFieldDescription.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            "ImportMappingFieldLastChangeDate" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubImportMappingFieldLastChangeDate, true) + ", " +
            "ImportMappingFieldLogComputer" + " =  " + "\"" + pubImportMappingFieldLogComputer.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            "ImportMappingFieldLogDate" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubImportMappingFieldLogDate, true) + ", " +
            "ImportMappingFieldLogProgramVersion" + " =  " + "\"" + pubImportMappingFieldLogProgramVersion.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            "ImportMappingFieldLogUser" + " =  " + "\"" + pubImportMappingFieldLogUser.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
            "ImportMappingID" + " =  " + pubImportMappingID.ToString() + ", " +
            "ImportMappingFieldTable" + " =  " + "\"" + pubImportMappingFieldTable.Replace("\\", "\\\\").Replace("\"","'") + "\"";

            // Any ID of 0 or more replaces the upsert with an UPDATE; for example, ID 17 gives
            // "Update … set … where ImportMappingFieldID = 17". Only -1 keeps the upsert.
            if (pubImportMappingFieldID > -1)
            {
                sqlInsert = "Update " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields set " +
                "ImportMappingFieldConversion" + " =  " + pubImportMappingFieldConversion.ToString() + ", " +
                "ImportMappingFieldActive" + " =  " + pubImportMappingFieldActive.ToString() + ", " +
                "ImportMappingFieldCode" + " =  " + "\"" + pubImportMappingFieldCode.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
                "ImportMappingFieldCSV" + " =  " + "\"" + pubImportMappingFieldCSV.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
                "ImportMappingFieldDescription" + " =  " + "\"" + pubImportMappingFieldDescription.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
                "ImportMappingFieldLastChangeDate" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubImportMappingFieldLastChangeDate, true) + ", " +
                "ImportMappingFieldLogComputer" + " =  " + "\"" + pubImportMappingFieldLogComputer.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
                "ImportMappingFieldLogDate" + " =  " + ZendatixMySql.MaakMySqlDatumTijd(pubImportMappingFieldLogDate, true) + ", " +
                "ImportMappingFieldLogProgramVersion" + " =  " + "\"" + pubImportMappingFieldLogProgramVersion.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
                "ImportMappingFieldLogUser" + " =  " + "\"" + pubImportMappingFieldLogUser.Replace("\\", "\\\\").Replace("\"","'") + "\"" + ", " +
                "ImportMappingID" + " =  " + pubImportMappingID.ToString() + ", " +
                "ImportMappingFieldTable" + " =  " + "\"" + pubImportMappingFieldTable.Replace("\\", "\\\\").Replace("\"","'") + "\"";
                sqlInsert = sqlInsert + " where ImportMappingFieldID = " + pubImportMappingFieldID.ToString();
            }
            try
            {
                // A false result from RunSQLAsync returns false without a message. An exception
                // shows the full SQL only to ZendatixMedewerker users and a general warning to
                // others.
                if (!await ZendatixMySql.RunSQLAsync(sqlInsert, "", true, true))
                    return false;
            }
            catch (Exception)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Onjuiste SQL: " + sqlInsert,"",MessageBoxButtons.OK);
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Waarschuw Zendatix Consultancy, bewaren niet gelukt (onjuiste sql instructie)","",MessageBoxButtons.OK);
                }
                return false;
            }
            return true;
        }
        static void CheckdtZendatixCSVImportMappingFields(DataTable dtZendatixCSVImportMappingFields)
        {
        }

        /// <summary>
        /// Fills only empty log values, so a record that already has a user, computer or log date
        /// keeps them. The last-change date is not touched here.
        /// </summary>
        public async Task<bool> SaveData()
        {
            if (pubImportMappingFieldLogUser == "")
                pubImportMappingFieldLogUser = Program.Gebruiker;
            if (pubImportMappingFieldLogComputer == "")
                pubImportMappingFieldLogComputer = System.Environment.MachineName;
            if (pubImportMappingFieldLogDate == DateTime.MinValue)
                pubImportMappingFieldLogDate = DateTime.Now;

            return await SaveDataGenerated();
        }
        
        public async Task<bool> SaveDataFromForm(ZendatixForm frmSave) 
        {
            return await SaveDataFromFormGenerated(frmSave);
        }

        /// <summary>
        /// Sets the ID to IntPrimaryKey, loads the record and fills frmLaad through the field
        /// definitions.
        /// </summary>
        public async Task<bool> LaadDataToForm(ZendatixForm frmLaad, int IntPrimaryKey)
        {
            return await LaadDataToFormGenerated(frmLaad, IntPrimaryKey);
        }

        public async Task<bool> LaadData()
        {
            return await LaadDataGenerated();
        }
        
        // Methode onderstaand kan ingezet worden wanneer het zeer noodzakelijk is dat het Form geladen is
        // Dan niet werken met Tasks binnen de Main methode
        async Task<bool> LaadDataToFormSync(ZendatixForm Formulier)
        {
            // Passes this instance on, so the record loaded and the record written to the form are
            // the same object.
            ZendatixCSVImportMappingFields ZendatixCSVImportMappingFieldsToLoad = this;
            return await LaadDataToFormSync(ZendatixCSVImportMappingFieldsToLoad, Formulier);
        }

        public async Task<bool> LaadDataToFormSync(ZendatixCSVImportMappingFields ZendatixCSVImportMappingFieldsDossier, ZendatixForm Formulier)
        {
            // Field definitions are fetched only while this instance's cache is empty, then reused
            // on later calls, even for another form. LaadDataGenerated's result is ignored, so a
            // failed load still writes the current properties.
            if (dtFormulierVelden.Rows.Count == 0)
            {
                dtFormulierVelden = await FormulierVelden(Formulier);
            }
            await ZendatixCSVImportMappingFieldsDossier.LaadDataGenerated();
            return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, ZendatixCSVImportMappingFieldsDossier);
        }

    }
}
