/*
 * Fills the static state of both this application's Program and the RenteNix library's Program for
 * one establishment and user. SetProgramVariables derives the padded establishment string, loads
 * the establishment row, copies identifiers and settings into RenteNix.Program, and then calls
 * SetProgramVariablesManual. The padding and the ccVestigingen query use the ApplicatiePrefix and
 * AantalCijfersClientTabel values Program holds on entry, because SetProgramVariablesManual
 * assigns "BA" and 3 only at the end. VerversStamTabellen reloads cached reference data, and
 * HaalConnectString produces the connection string.
 */
using System.Windows.Forms;
using RenteNix;
using System.Threading.Tasks;
using System.Data;
using System.Drawing;

namespace BankAccount
{
    public static class clTemplateUtils 
    {
        #region Procedures
        /// <summary>
        /// Variabelen voor zendatix-object gevuld
        /// </summary>
        public static async Task SetProgramVariables(int Vestiging, string Gebruiker)
        {
            Program.Vestiging = Vestiging;
            // PadLeft only widens: with 3 digits, establishment 7 becomes "007", while 1234 stays
            // "1234".
            Program.VestigingString = Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
            Program.dtVestiging = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccVestigingen where VestigingNummer = " + Vestiging.ToString());
            Program.Gebruiker = Gebruiker;
            #region RenteNix.Program variables

            // Identificerende variabelen        
            RenteNix.Program.Applicatie = "BankAccount";
            RenteNix.Program.Vestiging = Vestiging;
            RenteNix.Program.VestigingString = Program.VestigingString;
            RenteNix.Program.AantalCijfersClientTabel = Program.AantalCijfersClientTabel;
            RenteNix.Program.ApplicatiePrefix = Program.ApplicatiePrefix;
            RenteNix.Program.ZendatixColor = Color.MistyRose;
            // Nieuwe variabelen
            RenteNix.Program.pubNaamContainerFormulierApplicatie = "frmContainer";
            RenteNix.Program.pubNaamTabcontrolContainerformulier = "tcContainer";
            // Popup nu schermbreedte maximizen
            if (Program.ZendatixMedewerker)
            {
                RenteNix.Program.ZendatixBreedte = -1;
            }
            RenteNix.frmZendatixImportCSV2020.pubAllUsersNewMapping = false;
            RenteNix.frmZendatixImportCSV2020.pubAllUsersEditMapping = false;

            // verwijzingsvariabele naar ZendatixMedewerker 
            Program.ZendatixMedewerker = RenteNix.Program.ZendatixMedewerker;
            // MySqlHelper Connector
            RenteNix.Program.ConnectString = Program.ConnectString;
            RenteNix.Program.pubUseSecureConnectstring = false;
            // Secure connectstring
            RenteNix.Program.ApplicatieWachtwoord = "VulApplicatieWachtwoordNogIn";
            // Built from the prefix already copied into RenteNix.Program, e.g. "BA" gives
            // BAccFormulierVelden and BAccTabelVelden.
            RenteNix.Program.pubNaamFormulierVeldenTabel = RenteNix.Program.ApplicatiePrefix + "ccFormulierVelden";
            RenteNix.Program.pubNaamTabelVeldenTabel = RenteNix.Program.ApplicatiePrefix + "ccTabelVelden";
            RenteNix.Program.LogSQLBevatGebruiker = true;
            RenteNix.Program.LogSQLBevatVestiging = true;
            RenteNix.Program.EnvironmentVeldinLogSQL = true;
            RenteNix.Program.pubProgrammaIcon = Program.pubProgrammaIcon;
            RenteNix.Computer.SetProgramVariables();

            RenteNix.Program.pubApplicatieVanTemplate = true;
            #endregion
            // Runs last, so the prefix, digit count, user and version it sets replace any earlier
            // values.
            SetProgramVariablesManual(Vestiging, Gebruiker);
        }
        /// <summary>
        /// Variabelen Maak-procedure 
        /// </summary>
        public static void SetProgramVariablesManual(int Vestiging, string Gebruiker)
        {
            Program.ApplicatiePrefix = "BA";
            RenteNix.Program.ApplicatiePrefix = "BA";
            Program.AantalCijfersClientTabel = 3;

            RenteNix.Program.pubBewarenMessages = true;
            RenteNix.Program.VersieNummer = Application.ProductVersion;
            RenteNix.Program.Gebruiker = Gebruiker;
        }
        /// <summary>
        /// Swaps the cached form-field table for an empty one, then reloads users and
        /// administrations one after the other.
        /// </summary>
        public static async Task VerversStamTabellen()
        {
            // formulieren velden verversen
            RenteNix.Formulieren.dtAlleFormulierVelden = new DataTable();
            await DataLayer.Gebruikers.Gebruikers.pubdtGebruikers(true);
            await DataLayer.Administraties.Administraties.pubdtAdministraties(true);
        }

        #endregion
        #region Functies
        /// <summary>
        /// Deze procedures wordt ook vanuit clZendatixFormulieren.ShowForm aangeroepen
        /// </summary>
        /// <param name="FormulierInstantie"></param>
        /// <param name="NaamTabblad"></param>
        public static void ShowForm(RenteNix.ZendatixForm FormulierInstantie, string NaamTabblad)
        {
        }
        /// <summary>
        /// Decrypts a fixed ciphertext with Encryptie.Decrypt, using the MD5 hash of a fixed key
        /// string as the key.
        /// </summary>
        public static string HaalConnectString()
        {
            string Ciphertext = @"<ENCRYPTED_CONNECTSTRING>";
            string Key = PhpCompatible.Md5Hash("<CONNECTSTRING_KEY>");
            return Encryptie.Decrypt(Ciphertext, true, Key);
        }
        #endregion
    }
}
