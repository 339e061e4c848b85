/*
 * Shows the login dialog modally, set up from the program's shared settings, and on success copies
 * the logged-in user and branch into Program.Gebruiker and Program.Vestiging; the bool result
 * tells the caller whether to go on.
 */
using System.Windows.Forms;

namespace RenteNix
{
    public static class clWachtwoordGebruiker
    {
        /// <summary>
        /// Returns false only when the dialog reports no success and the caller did not force
        /// success; a forced call always returns true and still sets user and branch from the
        /// dialog.
        /// </summary>
        public static bool ToonWachtwoordformulier(bool AuthorisationAllwaysSuccess = false)
        {
            FrmWachtWoordInvoer wachtwoordscherm = new FrmWachtWoordInvoer();
            wachtwoordscherm.pub2FactorCompulsory = false;
            wachtwoordscherm.pub2FactorOptional = false;
            wachtwoordscherm.pubConnectString = Program.ConnectString;
            wachtwoordscherm.pubIcon = Program.pubProgrammaIcon;
            wachtwoordscherm.pubImage = Program.pubProgrammaLogo;
            wachtwoordscherm.pubNaamGebruikersTabel = Program.ApplicatiePrefix + "ccGebruikers";
            wachtwoordscherm.pubServerNummer = 1;
            wachtwoordscherm.pubShowServerChoice = true;
            wachtwoordscherm.pubAuthorisationAllwaysSuccess = AuthorisationAllwaysSuccess;
            wachtwoordscherm.pubTestversieVisible = true;

            wachtwoordscherm.ShowDialog();
            if (wachtwoordscherm.pubAuthorisationSuccess == false && AuthorisationAllwaysSuccess == false)
            {
                return false;
            }
            else
            {
                // A ticked test-version box overrides the entered login with user "Test" and
                // branch 1.
                if (wachtwoordscherm.pubTestversieAangevinkt)
                {
                    Program.Gebruiker = "Test";
                    Program.Vestiging = 1;
                }
                else
                {
                    Program.Gebruiker = wachtwoordscherm.pubGebruiker;
                    Program.Vestiging = wachtwoordscherm.pubVestiging;
                }
            }

            return true;
        }
    }
}
