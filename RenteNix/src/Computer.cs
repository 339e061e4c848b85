/*
 * Static helpers for the running machine and program: they recognise development PCs by name, hand
 * out field numbers from a shared counter, strip accents, measure ping times, hash the executable,
 * read the deployment version, fetch the public IP address and make sure folders exist.
 * VersieNummer gives the deployment version, or the program's own assembly version when not deployed.
 * Most failures become a message box plus a false, zero or placeholder result rather than an
 * exception.
 */
using MySqlConnector;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace RenteNix
{
    public static class Computer
    {
        /// <summary>
        /// Last field number handed out by HaalVolgendTabelVeldNummer; 0 means it has not been read
        /// from the database yet, so the next call queries it.
        /// </summary>
        private static int VolgendTabelVeldNummer;
        public static bool WordAanwezig(out string strResult)
        {
            return RenteNixs.WordInstalled(out strResult);
        }

        /// <summary>
        /// Exact, case-sensitive comparison of the machine name against a fixed list of eight
        /// names; any other name counts as a normal installation.
        /// </summary>
        public static bool IsOntwikkelMachine()
        {
            string PCNaam;
            PCNaam = System.Environment.MachineName;
            if (PCNaam == "DEVPC-01" || PCNaam == "DEVPC-02" || PCNaam == "DEVPC-03" || PCNaam == "DEVPC-04" ||
                PCNaam == "DEVPC-05" || PCNaam == "DEVPC-06" || PCNaam == "DEVPC-07" || PCNaam == "DEVPC-08")
            {
                return true;
            }
            return false;
        }

        public static void SetProgramVariables()
        {
            ZendatixMySql.InvestigateLogSQL();
        }

        /// <summary>
        /// Only the first successful call queries the given table; later calls add one to the
        /// cached counter and ignore both arguments, so one process numbers for a single table.
        /// Example: a highest stored number of 41 gives 42, then 43 and 44 without further queries.
        /// </summary>
        public static int HaalVolgendTabelVeldNummer(string pubNaamTabelVeldenTabel, string pubConnectstring)
        {
            if (VolgendTabelVeldNummer == 0)
            {
                System.Data.DataTable dt = ZendatixMySql.dtAlgemeen(@"Select TabelVeldNummer from " + pubNaamTabelVeldenTabel + @"  order by TabelVeldNummer desc limit 0,1", pubConnectstring);
                // An empty result makes Rows[0] throw; the method then returns 0 and leaves the
                // counter at 0, so the next call queries again.
                try 
                { 
                    VolgendTabelVeldNummer = System.Convert.ToInt32(dt.Rows[0]["TabelVeldNummer"]) + 1;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            else
            {
                VolgendTabelVeldNummer++;
            }
            return VolgendTabelVeldNummer;
        }

        /// <summary>
        /// Copies the text character by character, replacing each listed accented letter with its
        /// plain letter, so "Café Müller" becomes "Cafe Muller"; letters not in the list, such as
        /// uppercase É, pass through unchanged, and a null argument throws.
        /// </summary>
        public static string VervangBijzondereLetters(string Origineel)
        {
            StringBuilder Nw = new StringBuilder();
            for (int i = 0; i < Origineel.Length; i++)
            {
                char Letter = Origineel[i];
                if (Letter == 'ä') { Nw.Append('a'); }
                else if (Letter == 'Ä') { Nw.Append('A'); }
                else if (Letter == 'ć') { Nw.Append("c"); }
                else if (Letter == 'é') { Nw.Append('e'); }
                else if (Letter == 'è') { Nw.Append('e'); }
                else if (Letter == 'ë') { Nw.Append('e'); }
                else if (Letter == 'ğ') { Nw.Append('g'); }
                else if (Letter == 'ğ') { Nw.Append('g'); }
                else if (Letter == 'ï') { Nw.Append('i'); }
                else if (Letter == 'Ï') { Nw.Append('I'); }
                else if (Letter == 'ö') { Nw.Append('o'); }
                else if (Letter == 'ü') { Nw.Append('u'); }
                else if (Letter == 'Ü') { Nw.Append('U'); }
                else { Nw.Append(Origineel[i]); }
            }
            return Nw.ToString();
        }

        /// <summary>
        /// All hosts are pinged one after another before the dialog appears, so it waits for the
        /// slowest; choosing Retry calls the method again, which pings every host anew and opens a
        /// fresh dialog.
        /// </summary>
        public static void ShowPing()
        {
            if( ZendatixMessageBoxNew.Show("Tijd in Milliseconden, -1 is niet bereikbaar" +
                "\r\n" +
                "\r\nHetzner server 2): " + PingUtilities.PingAdress("203.0.113.10").ToString() +
                "\r\nLeaseweb server: " + PingUtilities.PingAdress("203.0.113.11").ToString () +
                "\r\nHetzner server 3: " + PingUtilities.PingAdress("203.0.113.12").ToString() +
                "\r\nHetzner server 4: " + PingUtilities.PingAdress("203.0.113.13").ToString () +
                "\r\nServer Google : " + PingUtilities.PingAdress("www.google.nl").ToString() +
                "\r\nMicrosoft: " + PingUtilities.PingAdress("www.microsoft.com").ToString() +
                "\r\nCodeProject: " + PingUtilities.PingAdress("www.codeproject.com").ToString() +
                "\r\n" +
                "\r\n"+
                "Probeer het bij een resultaat van -1 nog een paar keer",
                "ShowPing",MessageBoxButtons.RetryCancel,MessageBoxIcon.None,true,"","n/a") == DialogResult.Retry)
                ShowPing();
        }

        /// <summary>
        /// Hashes the bytes of the running executable and writes each of the 16 hash bytes as two
        /// hex digits, giving a 32-character uppercase string that changes whenever the file does.
        /// </summary>
        public static string GetMD5Application()
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            FileStream fileStream = new FileStream(Process.GetCurrentProcess().MainModule.FileName, FileMode.Open, FileAccess.Read);
            md5.ComputeHash(fileStream);
            fileStream.Close();
            StringBuilder sb = new StringBuilder();
            int item;

            for (item = 0; item < md5.Hash.Length; item++)
            {
               sb.Append(md5.Hash[item].ToString("x2"));
            }
            return sb.ToString().ToUpperInvariant();
        }
        /// <summary>
        /// Returns only the last part of the deployment version, for example "57" from 1.0.0.57.
        /// </summary>
        public static string VersieNummer()
        {
            string bareVersienummer = "N-A";
            try
            {
                // Through a delegate, so that a runtime without ApplicationDeployment (Mono) fails inside this try.
                Version version = new Func<Version>(() => System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion)();
                bareVersienummer = version.ToString().Substring(version.ToString().LastIndexOf(".") + 1);
            }
            catch
            {
                // Reading CurrentDeployment throws when the program was not started as a deployed
                // application; then the version of the program's own assembly is given.
                bareVersienummer = (System.Reflection.Assembly.GetEntryAssembly() ?? typeof(Computer).Assembly).GetName().Version.ToString();
            }
            return bareVersienummer;
        }

        /// <summary>
        /// Sends a web request and takes the whole response body as the address, also storing it in
        /// Program.pubPublicIP; any failure is swallowed, the placeholder is returned and
        /// pubPublicIP keeps its old value.
        /// </summary>
        public static string GetPublicIP()
        {
            string strIP = "00.00.00.00";
            WebRequest wr = WebRequest.Create("https://www.zendatixconsultancy.example/projects/publicip/publicip.php");
            try
            {
                using (WebResponse response = wr.GetResponse())
                using (StreamReader stream = new StreamReader(response.GetResponseStream()))
                {
                    strIP = stream.ReadToEnd();
                }
                Program.pubPublicIP = strIP;
            }
            catch
            {
            }
            return strIP;
        }

        /// <summary>
        /// Ensures the fixed folder c:\MyFiles exists, creating it when missing; only a failed
        /// creation shows a message and returns false.
        /// </summary>
        public static bool BestaatMyFiles()
        {
            DirectoryInfo di = new DirectoryInfo(@"c:\MyFiles");
            if (di.Exists == false)
            {
                try
                {
                    System.IO.Directory.CreateDirectory(@"c:\MyFiles");
                }
                catch
                {
                    ZendatixMessageBoxNew.Show("Directory C:\\MyFiles is noodzakelijk voor het scannen van documenten of weergeven van PDF documenten. "+
                        "Het is niet gelukt deze directory aan te maken, neem contact op met uw systeembeheerder. " +
                        "\r\n Procedure afgebroken");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Controleer het bestaan van een directory en maak de directory aan indien niet aanwezig.
        /// </summary>
        public static bool BestaatMyFiles(string DirectoryNaam, string Mededeling)
        {
            // Constructing a DirectoryInfo rejects a null, empty or malformed path with an
            // exception, which here becomes false without a message.
            try
            {
                new DirectoryInfo(DirectoryNaam);
            }
            catch
            {
                return false;
            }
            DirectoryInfo di = new DirectoryInfo(DirectoryNaam);
            if (di.Exists == false)
            {
                try
                {
                    System.IO.Directory.CreateDirectory(DirectoryNaam);
                    di = new DirectoryInfo(DirectoryNaam);
                }
                catch
                {
                    // An empty Mededeling suppresses the message; otherwise it is appended
                    // directly after the folder name, so it needs its own leading space.
                    if (Mededeling != "")
                    {
                        ZendatixMessageBoxNew.Show("Directory " + DirectoryNaam + Mededeling);
                    }
                    return false;
                }
            }
            if (di.Exists)
            {
                string diNaam = di.ToString();
                string AangetroffenDirectoryNaam = di.FullName.ToString();
                FileInfo[] fiAll = di.GetFiles();
                // Ordinal comparison of the resolved full path with the requested name: a relative
                // name such as "Export" resolves against the current directory, differs from its
                // full path and so returns false with a message even though the folder exists.
                if (AangetroffenDirectoryNaam == DirectoryNaam)
                {
                    return true;
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Directory: " + AangetroffenDirectoryNaam + " is aangemaakt, maar dit moet: " + DirectoryNaam + " zijn. Waarschijnlijk is " + DirectoryNaam + " ongeldig, corrigeer dit en probeer het opnieuw");
                    return false;

                }
            }
            return true;
        }
    }
}
