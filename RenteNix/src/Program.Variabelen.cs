/*
 * Holds application-wide settings as static fields shared by all code, with defaults that hold
 * until the application fills them. Some are copied at a fixed moment: PostCodeFuncties reads
 * ConnectString when it is first used, and FrmZendatixAantekening copies ConnectString, Vestiging,
 * VestigingString, ApplicatiePrefix and AantalCijfersClientTabel into its own fields when an
 * instance is constructed, so these must be set before then.
 */
using System.Drawing;

namespace RenteNix
{
    /// <summary>
    /// Programmavariabelen van RenteNix, gevuld door de applicatie (SetProgramVariables)
    /// </summary>
    public static class Program
    {
        #region Identificatie
        public static string Applicatie = "";
        public static string ApplicatiePrefix = "";
        public static string ApplicatieWebsite = "";
        public static string ApplicatieWachtwoord = "";
        /// <summary>
        /// Stays "not set" until the application assigns a version.
        /// </summary>
        public static string VersieNummer = "not set";
        public static int Vestiging;
        /// <summary>
        /// VestigingString goes between ApplicatiePrefix and the table name when the notes form
        /// builds a table name.
        /// </summary>
        public static string VestigingString = "";
        public static int AantalCijfersClientTabel = 3;
        /// <summary>
        /// Gebruiker is written into the postcode log; Initials is the fallback for the initials
        /// box on the notes form.
        /// </summary>
        public static string Gebruiker = "";
        public static string Initials = "";
        public static bool ZendatixMedewerker = false;
        public static bool m_FormsApplication = true;
        #endregion
        #region Database
        /// <summary>
        /// PostCodeFuncties falls back to this when no PostcodeConnectString is configured.
        /// </summary>
        public static string ConnectString = "";
        public static bool pubUseSecureConnectstring = false;
        public static string pubNaamTabelVeldenTabel = "";
        public static string pubNaamFormulierVeldenTabel = "";
        public static bool LogSQLBevatGebruiker;
        public static bool LogSQLBevatVestiging;
        public static bool EnvironmentVeldinLogSQL;
        public static bool TestSaveStamgegevens2014;
        public static string pubPublicIP = "";
        #endregion
        #region Formulieren
        public static string pubTaalCode = "NL";
        /// <summary>
        /// Breedte van kolommen voor ZendatixMedewerkers, -1 = volle breedte
        /// </summary>
        public static int ZendatixBreedte = -1;
        public static Color ZendatixColor = Color.MistyRose;
        public static bool Kleur4eRegel;
        public static bool ShowDebugMessages;
        public static bool pubBewarenMessages;
        public static bool pubToonMessageboxes = true;
        public static bool pubApplicatieVanTemplate;
        public static bool pubInstellenKolombreedtesMogelijk = true;
        public static string pubNaamContainerFormulierApplicatie = "";
        public static string pubNaamTabcontrolContainerformulier = "";
        public static string pubNaamBasisSelectFormulier = "FrmZendatixBasisSelect";
        public static string pubLastActivatedForm = "";
        public static string pubLastClickedButton = "";
        public static Icon IconZendatix;
        public static Icon pubProgrammaIcon;
        public static Image pubProgrammaLogo;
        #endregion
    }
}
