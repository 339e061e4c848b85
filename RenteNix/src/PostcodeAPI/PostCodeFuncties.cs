/*
 * Turns a Dutch postcode into a street and city name. LeesPostCodeAPI normalises and validates the
 * postcode, makes sure the credit check has run, then looks in the local tables pcstraten and
 * pcplaatsen and charges credit on a hit; otherwise OpvragenPostcodeAPI asks the REST service
 * through Execute, stores the answer back in both tables and writes a log row. Results and
 * messages come back through the public static fields, so every call overwrites them and
 * concurrent calls share them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using RenteNix;

namespace PostcodeAPI
{
    public static class PostCodeFuncties
    {
        
        # region OpvragenPostcodeAPI
        /// <summary>
        /// Set by TegoedKlantOpvragen and never reset, so the credit check runs only on the first
        /// lookup in the process.
        /// </summary>
        static bool TegoedKlant = false;
        public static List<String> pubFoutMeldingen = new List<String>();
        public static List<string> pubDebugMeldingen = new List<string>();

        static string EncryptedConnect = EncryptConnect();

        /// <summary>
        /// Read once when the class is first used; Program.ConnectString must already be set by
        /// then or its empty default is kept.
        /// </summary>
        public static string ConnectPostcode = ConfigurationManager.AppSettings["PostcodeConnectString"] ?? RenteNix.Program.ConnectString;

        public static string pubStraatnaam = "";
        public static string pubPlaatsaam = "";

        private static string EncryptConnect()
        {
            string StrConnect = "<encrypted-connection-string>";
            return StrConnect;
        }
        public static string TestPostcode(string PostcodeBestaand)
        {
            char[] charsToTrim = { ' ' };
            return Formulieren.StripSpaces(PostcodeBestaand, charsToTrim);
        }

        /// <summary>
        /// Backslashes are escaped first, so the backslashes added before quotes are not doubled
        /// again; O'Brien becomes O\'Brien. The result fits both the single- and double-quoted
        /// MySQL literals used below; null becomes an empty string.
        /// </summary>
        private static string SqlTekst(string Waarde)
        {
            if (Waarde == null)
            {
                return "";
            }
            return Waarde.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Log PostcodeAPI opvraging.
        /// 
        /// Het resultaat wordt opgeslagen in pubStraatnaam en pubPlaatsaam
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> LeesPostCodeAPI(string Postcode, int PostcodeKlantNummer, string PostcodeWachtwoord, int HuisNummer = 0)
        {
            // Fresh lists and empty names up front mean a failed lookup never shows values from an
            // earlier call.
            pubFoutMeldingen = new List<string>();
            pubDebugMeldingen = new List<string>();

            pubPlaatsaam = "";
            pubStraatnaam = "";

            // For example " 1234 ab" becomes "1234AB" before the pattern, which asks for a digit 1
            // to 9, three more digits and two capitals.
            Postcode = Formulieren.StripSpaces(Postcode.Trim().ToUpper());
            string pattern = "[1-9][0-9]{3} ?[A-Z]{2}";
            if (!Regex.IsMatch(Postcode, pattern))
            {
                pubFoutMeldingen.Add("Postcode " + Postcode + " is geen geldige Nederlandse postcode");
                return false;
            }

            pubDebugMeldingen.Add("Postcode " + Postcode + " geldige Nederlandse postcode");
            // After a successful credit check the method calls itself once; TegoedKlant is then
            // true, so that pass skips this block and does the real lookup. It also resets the
            // message lists again.
            if (!TegoedKlant)
            {
                if (!await TegoedKlantOpvragen(PostcodeKlantNummer, PostcodeWachtwoord))
                {
                    pubFoutMeldingen.Add("Uw tegoed voor het opvragen van postcodes is niet toereikend, vraag Zendatix Consultancy");
                    return false;
                }
                else
                {
                    return await LeesPostCodeAPI(Postcode, PostcodeKlantNummer, PostcodeWachtwoord, HuisNummer);
                }

            }

            // The street is found by the full postcode and the city by its four digits; only when
            // both tables hit is credit charged and true returned. A street without a city falls
            // through to the API.
            DataTable client = await ZendatixMySql.dtAlgemeenAsync("Select * from pcstraten where pccompleet = '" + SqlTekst(Postcode) + "';", ConnectPostcode, "Terug", false);
            if (client.Rows.Count > 0)
            {
                pubStraatnaam = client.Rows[0]["pcstraatnaam"].ToString();

                DataTable clientPlaats = await ZendatixMySql.dtAlgemeenAsync("Select * from pcplaatsen where pccijfers = '" + SqlTekst(Postcode.Substring(0, 4)) + "';", ConnectPostcode, "Terug", false);
                if (clientPlaats.Rows.Count != 0)
                {
                    pubPlaatsaam = clientPlaats.Rows[0]["pcplaatsnaam"].ToString();
                    await TegoedKlantMuteren(-2, PostcodeKlantNummer);
                    return true;
                }
            }

            // The API path charges no credit.
            if (await OpvragenPostcodeAPI(Postcode, HuisNummer))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Log PostcodeAPI opvraging.
        /// 
        /// Het resultaat wordt opgeslagen in pubStraatnaam en pubPlaatsaam
        /// </summary>
        public static async System.Threading.Tasks.Task<bool> LeesPostcodeForceerPostcodeAPI(string Postcode, int PostcodeKlantNummer, string PostcodeWachtwoord, int HuisNummer = 0)
        {

            // Skips normalisation, validation, the credit check, the local tables and the reset of
            // messages and names, so after a failure pubStraatnaam and pubPlaatsaam still hold the
            // previous result; check the return value.
            if (await OpvragenPostcodeAPI(Postcode, HuisNummer))
            {
                return true;
            }
            return false;
        }

        private static async System.Threading.Tasks.Task<bool> OpvragenPostcodeAPI(String Postcode, Int32 HuisNummer)
        {
            var request = new RestSharp.RestRequest(RestSharp.Method.GET);
            request.AddHeader("accept", "application/hal+json");
            request.AddHeader("x-api-key", ConfigurationManager.AppSettings["PostcodeAPIKey"] ?? "");
            // Execute runs synchronously on the calling thread; a null result or an empty address
            // list counts as not found. Only the first address is used.
            Rootobject rba = Execute<Rootobject>(request, Postcode, HuisNummer.ToString());
            if (rba == null || rba._embedded == null || rba._embedded.addresses == null || rba._embedded.addresses.Count == 0)
            {
                pubFoutMeldingen.Add("Postcode " + Postcode + " niet gevonden");
                return false;
            }
            Address adr = rba._embedded.addresses[0];

            pubStraatnaam = adr.street;
            pubPlaatsaam = adr.city.label;

            // The upserts mark rows with postcodeapi = true and overwrite an existing name, so the
            // next lookup of this postcode is answered from the local tables.
            await ZendatixMySql.RunSQLAsync("Insert into pcstraten (pccompleet, pcstraatnaam, correctie, beoordeeld, postcodeapi) values ('"
                   + SqlTekst(Postcode) + "', \"" + SqlTekst(pubStraatnaam) + "\", false, false, true)   on duplicate key update pcstraatnaam = \"" + SqlTekst(pubStraatnaam) + "\", postcodeapi = true"
                   , ConnectPostcode, true, true, "Aanroepende functie niet ingesteld");

            await ZendatixMySql.RunSQLAsync("Insert into pcplaatsen (pccijfers, pcplaatsnaam, postcodeapi) values ('" + SqlTekst(Postcode.Substring(0, 4))
                    + "', \"" + SqlTekst(pubPlaatsaam) + "\", true)  on duplicate key update pcplaatsnaam = \"" + SqlTekst(pubPlaatsaam) + "\", postcodeapi = true", ConnectPostcode, true, true,
                    "Aanroepende functie niet ingesteld");

            // Records user, machine name and "street, city" for each API answer.
            await ZendatixMySql.RunSQLAsync("Insert into PostcodeAPILog (APILogLogDatum, APILogLogGebruiker, APILogLogComputer, APILogLogAantekening, APILogPostcode) values ("
                       + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ", '" + SqlTekst(RenteNix.Program.Gebruiker) + "', '" + SqlTekst(System.Environment.MachineName)
                       + "', \"" + SqlTekst(pubStraatnaam) + ", " + SqlTekst(pubPlaatsaam) + "\", '" + SqlTekst(Postcode) + "')", ConnectPostcode, true, true, "Aanroepende functie niet ingesteld");
            return true;
        }
        public static async System.Threading.Tasks.Task<bool> OpvragenPostcodeAPITest(string Postcode, Int32 HuisNumer)
        {
            return await OpvragenPostcodeAPI(Postcode, HuisNumer);
        }

        /// <summary>
        /// Without the PostcodeAPIAdres setting a local default address is used. Postcode and house
        /// number are appended as query parameters, so a house number of 0 is sent as "number=0".
        /// response.Data is null when the request or deserialisation fails.
        /// </summary>
        private static T Execute<T>(RestSharp.RestRequest request, string Postcode, string HuisNummer) where T : new()
        {
            var client = new RestSharp.RestClient();
            client.BaseUrl = new Uri((ConfigurationManager.AppSettings["PostcodeAPIAdres"] ?? "http://127.0.0.1:8086/v2/addresses/") + "?postcode=" + Postcode + "&number=" + HuisNummer);
            request.RootElement = "addresses";

            var response = client.Execute<T>(request);

            return response.Data;
        }

#endregion
        #region KlantCodeBeheren
        static private async Task<bool> TegoedKlantOpvragen(int PostcodeKlantNummer, string PostcodeWachtwoord)
        {
            // The delay gives the method a real await; it always reports enough credit and sets
            // TegoedKlant.
            await Task.Delay(1);
            pubDebugMeldingen.Add("20181228, Iedereen heeft momenteel altijd toereikend tegoed");
            TegoedKlant = true;
            return true;
        }

        static private async Task<bool> TegoedKlantMuteren(int AantalMutatie, int PostcodeKlantNummer)
        {
            pubDebugMeldingen.Add("TegoedKlantMuteren ");
            // The amount is appended straight after the column name, so -2 gives "tegoed = tegoed
            // -2", subtracting two.
            string StrSQL = "update pcklanten set tegoed =  tegoed " + AantalMutatie.ToString() + " where klantnummer = " + PostcodeKlantNummer.ToString() + ";";
            pubDebugMeldingen.Add(StrSQL);
            return await ZendatixMySql.RunSQLAsync(StrSQL, ConnectPostcode, true, true, "Aanroepende functie niet ingesteld");
        }
        #endregion
    }
}
