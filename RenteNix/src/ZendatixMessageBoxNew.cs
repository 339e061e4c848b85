using System;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// als de formulierruimte doordat de besturing less gaat, moeten we kunnen putten uit het taal pakket dat meegestuurd wordt
    /// in hoofdformulieren kan een aanpassingen-Sub aangemaakt worden die een andere wijze van toonbaar maken gebuikt ivm taalproblemen
    /// </summary>

    public class ZendatixMessageBoxNonBlocking
    {
        public ZendatixMessageBoxNonBlocking()
        {

        }
    }

    public class ZendatixMessageBoxNew
    {

        public static string pubTaalPakket = "Default";

        public static DialogResult Show(String ShowText, Boolean BewaarBericht)
        {
            // Overload voor showtext en bewaar bericht

            return ZendatixMessageBoxNew.Show(ShowText, "", MessageBoxButtons.OK, MessageBoxIcon.None, BewaarBericht, "", "n/a");
        }

        public static DialogResult Show(String ShowText, String Titel = "", MessageBoxButtons Knoppen = MessageBoxButtons.OK, MessageBoxIcon MessageIcon = MessageBoxIcon.None, bool BewaarBericht = true, String ShowTextENG = "", String Formulier = "n/a")
        {
            // 7-2-22, deze besturing bewaard nu alles

            double BeginTijd = (DateTime.Now - LastSavedUserMessage).TotalSeconds;

            if (Program.ZendatixMedewerker == true && Program.VersieNummer == "not set" && MessageProgramVersionNotSetGiven == false)
            {
                // Moet gegeven worden bij elke toepassing
                MessageProgramVersionNotSetGiven = true;
                Show("RenteNix.Program.VersieNummer staat nog op 'not set'. Wijzig dit met SetVariables", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "ZendatixControls.ZendatixMessageBoxNew");
            }

            if (Program.pubBewarenMessages == true)
            {
                // Dit veld wordt gevuld afhankelijk van ShowInformalMessages



                // ook bewaren als we niet testen!
                if (BewaarBericht == true & BeginTijd > 15)
                {

                    LastSavedUserMessage = DateTime.Now;


                    string ShowTextTemp = ShowText.Replace("\"", "'").Replace("\\", "/");

                    // beperken tot 250 veld bestand maximum
                    if (ShowTextTemp.Length > 250)
                    {
                        ShowTextTemp = ShowTextTemp.Substring(0, 250);
                    }

                    //Deze string niet gebruiken, indien ccUserMessage actief is
                    if(Formulier=="n/a" | Formulier=="" | Formulier == "formulier")
                    {
                        Formulier = "S_" + Program.pubLastActivatedForm;
                    }

                    clAsync.FireAndForget(ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccUserMessages (UserName, MessageDate, MessageComputer, MessageText, ApplicationVersion, UserMessageVestiging, Formulier) values ('" + MySqlConnector.MySqlHelper.EscapeString(Program.Gebruiker ?? "") + "'," + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ", '" + MySqlConnector.MySqlHelper.EscapeString(System.Environment.MachineName ?? "") + "', " + "'" + MySqlConnector.MySqlHelper.EscapeString(ShowTextTemp) + "', " + "'" + MySqlConnector.MySqlHelper.EscapeString(Program.VersieNummer ?? "") + "', " + Program.Vestiging.ToString() + ", '" + MySqlConnector.MySqlHelper.EscapeString(Formulier ?? "") + "')", "", true, true));
                }
            }

            if (Program.pubTaalCode == "ENG")
            {
                if (ShowTextENG != "")
                {
                    ShowText = ShowTextENG;
                }
            }

            if (pubTaalPakket == "Default")
            {
                return MessageBox.Show(ShowText, Titel, Knoppen, MessageIcon);
            }
            else
            {
                return MessageBox.Show(pubTaalPakket + "\r\n" + ShowText, Titel, Knoppen, MessageIcon);
            }
        }



        private static bool MessageProgramVersionNotSetGiven = false;

        static DateTime LastSavedUserMessage = new DateTime(2000, 1, 1);
    }
}
