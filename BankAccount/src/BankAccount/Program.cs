using System;
using System.Configuration;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix;

namespace BankAccount
{
    public static class Program
    {
//==============================================================
//Start automatische programmavariabelen, wijzig niets handmatig!
//==============================================================
	       public static int Vestiging;
	       public static string VestigingString;
	public static bool ZendatixMedewerker = false;
	public static string Gebruiker;
	public static int AantalCijfersClientTabel = 3;
	public static string ApplicatiePrefix = "BA";
	public static System.Drawing.Image pubProgrammaLogo = null;
	public static System.Drawing.Icon pubProgrammaIcon = null;
//==============================================================
//Einde automatische programmavariabelen, zet de handmatige hieronder
//==============================================================
	public static string ConnectString = ""; //Een lege ConnectString is voor ZendatixTabelvelden signaal dat er nog geen tabelvelden tabel is, vul deze dus altijd, ook als SecureString wordt gebruikt
	public static bool ShowDebugMessages = false;
	public static DataTable dtVestiging = new DataTable();
	public static DataTable dtAdministraties = new DataTable();

        /// <summary>
        /// Startpunt BankAccount: instellingen, inloggen, programmavariabelen en het containerformulier
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Connectstring en ZendatixMedewerker uit BankAccount.exe.config
            ConnectString = ConfigurationManager.ConnectionStrings["BankAccount"].ConnectionString;
            ZendatixMedewerker = Convert.ToBoolean(ConfigurationManager.AppSettings["ZendatixMedewerker"]);

	RenteNix.Program.Applicatie = "BankAccount"; 
	RenteNix.Program.ApplicatiePrefix = "BA"; 
            RenteNix.Program.ConnectString = ConnectString;
            RenteNix.Program.ZendatixMedewerker = ZendatixMedewerker;

            if (!clWachtwoordGebruiker.ToonWachtwoordformulier())
            {
                return;
            }

            // Los van de UI-thread uitvoeren tot het einde, zodat alle variabelen gezet zijn voor het containerformulier
            Task.Run(() => clTemplateUtils.SetProgramVariables(RenteNix.Program.Vestiging, RenteNix.Program.Gebruiker)).GetAwaiter().GetResult();

            Application.Run(new frmContainer());
        }
    }
}
