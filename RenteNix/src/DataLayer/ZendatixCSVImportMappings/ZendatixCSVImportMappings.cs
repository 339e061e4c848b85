/*
 * Holds one row of the prefixed ccZendatixCSVImportMappings table as properties and moves it
 * between the database and a form. With prefix BA, as BankAccount's Main sets it, the table is
 * BAccZendatixCSVImportMappings. LaadData reads the row for pubImportMappingID and copies its
 * columns into the properties. SaveData fills blank audit fields, then updates that row or inserts
 * a new one and keeps the returned key. The form variants fetch the form's field definitions
 * through FormulierVelden and let DataLayersUtil copy values between the properties and the
 * controls.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Data;
using System.Linq;
using MySqlConnector;

namespace RenteNix.DataLayer.ZendatixCSVImportMappings
{
    public class ZendatixCSVImportMappings
    {
        /// <summary>
        /// Read only by LaadDataGenerated: when true, the unset-ID message for ZendatixMedewerker
        /// users is skipped.
        /// </summary>
        public bool pubNewZendatixCSVImportMappings = false;
        /// <summary>
        /// The shared key. Zero or less means no stored row: loading returns false, and
        /// SaveDataGenerated inserts instead of updating.
        /// </summary>
        int prvImportMappingID=0;
        public int pubImportMappingID
        {
            get{return prvImportMappingID;}
            set{prvImportMappingID=value;}
        }

        string prvImportMappingName="";
        public string pubImportMappingName
        {
            get{return prvImportMappingName;}
            set{prvImportMappingName=value;}
        }

        string prvImportMappingDescription="";
        public string pubImportMappingDescription
        {
            get{return prvImportMappingDescription;}
            set{prvImportMappingDescription=value;}
        }

        string prvImportMappingTable="";
        public string pubImportMappingTable
        {
            get{return prvImportMappingTable;}
            set{prvImportMappingTable=value;}
        }

        bool prvImportMappingActive=true;
        public bool pubImportMappingActive
        {
            get{return prvImportMappingActive;}
            set{prvImportMappingActive=value;}
        }

        /// <summary>
        /// default(DateTime) equals DateTime.MinValue. SaveData replaces that with the current
        /// time, and the save sends it as NULL if it is still unset.
        /// </summary>
        DateTime prvImportMappingDate=default(DateTime);
        public DateTime pubImportMappingDate
        {
            get{return prvImportMappingDate;}
            set{prvImportMappingDate=value;}
        }

        string prvImportMappingUser="";
        public string pubImportMappingUser
        {
            get{return prvImportMappingUser;}
            set{prvImportMappingUser=value;}
        }

        string prvImportMappingComputer="";
        public string pubImportMappingComputer
        {
            get{return prvImportMappingComputer;}
            set{prvImportMappingComputer=value;}
        }

        /// <summary>
        /// -1 matches the fallback that LaadDataRegels passes to ZendatixConvertToInt32 for
        /// ImportMappingVestiging.
        /// </summary>
        int prvImportMappingVestiging=-1;
        public int pubImportMappingVestiging
        {
            get{return prvImportMappingVestiging;}
            set{prvImportMappingVestiging=value;}
        }

        bool prvImportMappingClientTable=false;
        public bool pubImportMappingClientTable
        {
            get{return prvImportMappingClientTable;}
            set{prvImportMappingClientTable=value;}
        }

        /// <summary>
        /// Replaced by every successful load query; only Rows[0] is copied into the properties.
        /// </summary>
        public DataTable pubdtZendatixCSVImportMappings = new DataTable();

        /// <summary>
        /// Keeps only the definitions for this form's Name and this table. CopyToDataTable throws
        /// when no row matches, so an empty match ends in the catch, which shows a message and
        /// returns null; callers treat null as failure.
        /// </summary>
        public static async Task<DataTable> FormulierVelden(ZendatixForm Formulier)
        {
            try
            {
                DataTable dtFormulierVelden = await Formulieren.dtFormulierVeldenAsync();
                DataRow[] drFormulierVelden = dtFormulierVelden.Select("FormVeldFormulier = '" + Formulier.Name + "'" + 
                    "  and  FormVeldTabel = '" + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings'");
                return drFormulierVelden.CopyToDataTable();
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Catch, waarschijnlijk geen formuliervelden gedefinieerd voor " + Formulier.Name + ", waarschuw Zendatix Consultancy","",MessageBoxButtons.OK);
                return null;
            }
        }

        /// <summary>
        /// Example: with ID 0 and pubNewZendatixCSVImportMappings false, a ZendatixMedewerker user
        /// sees a message and false is returned, while other users get false silently. A query that
        /// returns no rows also returns false and leaves the properties unchanged.
        /// </summary>
        private async Task<bool> LaadDataGenerated()
        {
            if (pubImportMappingID <= 0)
            {
                if (Program.ZendatixMedewerker && !pubNewZendatixCSVImportMappings)
                {
                    ZendatixMessageBoxNew.Show("pubImportMappingID is niet gezet, data niet geladen", "", MessageBoxButtons.OK);
                }
                return false;
            }
            pubdtZendatixCSVImportMappings = await clZendatixMySqlParameters.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix +
                "ccZendatixCSVImportMappings where ImportMappingID = @ImportMappingID", new MySqlParameter("@ImportMappingID", pubImportMappingID));
            if (pubdtZendatixCSVImportMappings.Rows.Count == 0)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Geen gegevens aangetroffen voor ImportMappingID " + pubImportMappingID.ToString(), "", MessageBoxButtons.OK);
                }
                return false;
            }
            LaadDataRegels(pubdtZendatixCSVImportMappings.Rows[0]);
            return true;
        }

        /// <summary>
        /// Nullable columns map to the field defaults: NULL booleans become false and a NULL date
        /// becomes DateTime.MinValue. The integers pass 0 and -1 as ZendatixConvertToInt32's second
        /// argument.
        /// </summary>
        void LaadDataRegels(DataRow drMapping)
        {
            pubImportMappingID = Formulieren.ZendatixConvertToInt32(drMapping["ImportMappingID"].ToString(), 0);
            pubImportMappingName = drMapping["ImportMappingName"].ToString();
            pubImportMappingDescription = drMapping["ImportMappingDescription"].ToString();
            pubImportMappingTable = drMapping["ImportMappingTable"].ToString();
            pubImportMappingActive = drMapping["ImportMappingActive"] != DBNull.Value && Convert.ToBoolean(drMapping["ImportMappingActive"]);
            pubImportMappingDate = drMapping["ImportMappingDate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(drMapping["ImportMappingDate"]);
            pubImportMappingUser = drMapping["ImportMappingUser"].ToString();
            pubImportMappingComputer = drMapping["ImportMappingComputer"].ToString();
            pubImportMappingVestiging = Formulieren.ZendatixConvertToInt32(drMapping["ImportMappingVestiging"].ToString(), -1);
            pubImportMappingClientTable = drMapping["ImportMappingClientTable"] != DBNull.Value && Convert.ToBoolean(drMapping["ImportMappingClientTable"]);
        }

        /// <summary>
        /// IntPrimaryKey becomes the key before loading. An exception thrown while loading returns
        /// false, and its message is shown only to ZendatixMedewerker users or when
        /// ShowDebugMessages is on.
        /// </summary>
        private async Task<bool> LaadDataToFormGenerated(ZendatixForm Formulier, int RegelNummer)
        {
            pubImportMappingID = RegelNummer;
            try
            {
                await LaadData();
            }
            catch (Exception ex)
            {
                if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                {
                    ZendatixMessageBoxNew.Show("Zendatix Consultancy mededeling" + ":\r\n" + ex.Message,"",MessageBoxButtons.OK);
                }
                return false;
            }
            // A null or empty definition set stops the load here. Otherwise WritePropertiesToForm
            // decides the result.
            DataTable dtFormulierVelden = await FormulierVelden(Formulier);
            if (dtFormulierVelden == null || dtFormulierVelden.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen formuliervelden gedefinieerd voor " + Formulier.Name + " in ZendatixCSVImportMappings, waarschuw Zendatix Consultancy","",MessageBoxButtons.OK);
                return false;
            }
            return DataLayersUtil.WritePropertiesToForm(Formulier, dtFormulierVelden, this);
        }

        /// <summary>
        /// Order: read definitions, copy form values into properties, save, then write the
        /// properties back to the form. The write-back lets values set during the save, such as a
        /// new key or the filled audit fields, reach the form. An exception from SaveData leaves
        /// the result false, and write-back errors do not change it.
        /// </summary>
        private async Task<bool> SaveDataFromFormGenerated(ZendatixForm frmFormulier)
        {
            DataTable dtFormulierVelden = await FormulierVelden(frmFormulier);
            if (dtFormulierVelden == null)
            {
                return false;
            }
            if (DataLayersUtil.LoadPropertiesFromForm(frmFormulier, dtFormulierVelden, this) == false)
            {
                return false;
            }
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
                DataLayersUtil.WritePropertiesToForm(frmFormulier, dtFormulierVelden, this);
            }
            catch
            {
            }
            return BewarenGelukt;
        }

        private async Task<bool> SaveDataGenerated()
        {
            string sqlVelden = "ImportMappingName = @ImportMappingName, ImportMappingDescription = @ImportMappingDescription, ImportMappingTable = @ImportMappingTable, " +
                "ImportMappingActive = @ImportMappingActive, ImportMappingDate = @ImportMappingDate, ImportMappingUser = @ImportMappingUser, " +
                "ImportMappingComputer = @ImportMappingComputer, ImportMappingVestiging = @ImportMappingVestiging, ImportMappingClientTable = @ImportMappingClientTable";
            string sqlInsert = pubImportMappingID > 0
                ? "Update " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings set " + sqlVelden + " where ImportMappingID = @ImportMappingID"
                : "Insert into " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings set " + sqlVelden;
            // An unset date (DateTime.MinValue) is sent as DBNull rather than as a date.
            long Resultaat = await clZendatixMySqlParameters.RunSQLAsync(sqlInsert,
                new MySqlParameter("@ImportMappingID", pubImportMappingID),
                new MySqlParameter("@ImportMappingName", pubImportMappingName),
                new MySqlParameter("@ImportMappingDescription", pubImportMappingDescription),
                new MySqlParameter("@ImportMappingTable", pubImportMappingTable),
                new MySqlParameter("@ImportMappingActive", pubImportMappingActive),
                new MySqlParameter("@ImportMappingDate", pubImportMappingDate == DateTime.MinValue ? (object)DBNull.Value : pubImportMappingDate),
                new MySqlParameter("@ImportMappingUser", pubImportMappingUser),
                new MySqlParameter("@ImportMappingComputer", pubImportMappingComputer),
                new MySqlParameter("@ImportMappingVestiging", pubImportMappingVestiging),
                new MySqlParameter("@ImportMappingClientTable", pubImportMappingClientTable));
            // A result of -1 from RunSQLAsync counts as a failed save, and the key is left as it
            // was.
            if (Resultaat == -1)
            {
                return false;
            }
            // After an insert the code takes Resultaat as the new key; for example, 42 sets
            // pubImportMappingID to 42. After an update the existing key is kept.
            if (pubImportMappingID <= 0)
            {
                pubImportMappingID = (int)Resultaat;
            }
            return true;
        }

        /// <summary>
        /// Only blank user and computer values and a MinValue date are filled in. Values that are
        /// already set, including those from a loaded row, are kept unchanged.
        /// </summary>
        public async Task<bool> SaveData()
        {
            if (pubImportMappingUser == "")
                pubImportMappingUser = Program.Gebruiker;
            if (pubImportMappingComputer == "")
                pubImportMappingComputer = System.Environment.MachineName;
            if (pubImportMappingDate == DateTime.MinValue)
                pubImportMappingDate = DateTime.Now;

            return await SaveDataGenerated();
        }
        
        public async Task<bool> SaveDataFromForm(ZendatixForm frmSave) 
        {
            return await SaveDataFromFormGenerated(frmSave);
        }

        public async Task<bool> LaadDataToForm(ZendatixForm frmLaad, int IntPrimaryKey)
        {
            return await LaadDataToFormGenerated(frmLaad, IntPrimaryKey);
        }

        public async Task<bool> LaadData()
        {
            return await LaadDataGenerated();
        }
    }
}
