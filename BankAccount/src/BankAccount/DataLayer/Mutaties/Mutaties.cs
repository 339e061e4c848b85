/*
 * Imports a bank's CSV export in two stages. vulMutatiesInlees tries each bank that an
 * administratie refers to, and the first bank whose settings read the file and find a known
 * account number writes the file's rows to the MutatiesInlees staging table through
 * MutatiesInleesToevoegen. VerwerkMutatiesInlees later copies the staged rows into Mutaties for
 * the administratie whose account and date range match. Waarde reads every CSV cell through the
 * bank's 1-based column numbers. Rows that fit no administratie stay staged until a later run
 * finds one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading.Tasks;
using MySqlConnector;
using RenteNix;

namespace BankAccount.DataLayer.Mutaties
{
    /// <summary>
    /// Bankmutaties: BA{V}MutatiesInlees (ingelezen CSV-regels) en BA{V}Mutaties (mutaties per administratie)
    /// </summary>
    public class Mutaties
    {
        /// <summary>
        /// Laat een CSV-bestand van de bank kiezen, leest het met de CSV-eigenschappen van de bank van de rekening
        /// (BAccBanken) en zet de regels van bekende rekeningen in MutatiesInlees
        /// </summary>
        public static async void vulMutatiesInlees(DataTable dtRekeningen)
        {
            // Without any administratie there is no account to match the file against, so the user
            // is told and no file is read.
            if (dtRekeningen.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Er zijn nog geen administraties (bankrekeningen) gedefinieerd, bewerking afgebroken");
                return;
            }
            // An empty path means no file was chosen, and the import stops without a message.
            string Bestand = Datatables.BladerNaarBestaandBestand("", "CSV bestanden (*.csv)|*.csv|Alle bestanden (*.*)|*.*");
            if (Bestand == "")
            {
                return;
            }

            DataTable dtBanken = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccBanken", "", "Terug", false);
            foreach (DataRow Bank in dtBanken.Rows)
            {
                // Only banks that at least one administratie points to are tried. The filter
                // compares AdministratieBankDefinitie with this bank's BankID.
                DataRow[] RekeningenBank = dtRekeningen.Select("AdministratieBankDefinitie = " + Bank["BankID"].ToString());
                if (RekeningenBank.Length == 0)
                {
                    continue;
                }
                DataTable dtCSV;
                try
                {
                    // A file that this bank's separator or header-line count cannot parse throws,
                    // and the next bank is tried instead of stopping the import.
                    dtCSV = Datatables.dtCSVnaarDataTable(Bestand, Bank["BankSeparator"].ToString(), Convert.ToInt32(Bank["BankKopRegels"]));
                }
                catch
                {
                    continue;
                }
                if (dtCSV == null)
                {
                    return; // melding is al gegeven
                }

                // De bank van het bestand is de bank waarvan een bekende rekening in het bestand staat
                List<string> Rekeningen = new List<string>();
                foreach (DataRow Rekening in RekeningenBank)
                {
                    Rekeningen.Add(Rekening["AdministratieCode"].ToString());
                }
                bool BankGevonden = false;
                foreach (DataRow Regel in dtCSV.Rows)
                {
                    // A row is a hit when its account cell equals one of this bank's account
                    // codes. Rows too short for the account column throw and are ignored. Once a
                    // hit is found, the || skips the remaining lookups.
                    try { BankGevonden = BankGevonden || Rekeningen.Contains(Waarde(Regel, Bank["BankKolomRekening"])); } catch { }
                }
                if (BankGevonden)
                {
                    // The first bank with a hit takes the whole file, and later banks are not
                    // tried even if they would also match.
                    await MutatiesInleesToevoegen(dtCSV, Bank, Rekeningen, Bestand);
                    return;
                }
            }
            // Reached only when no bank both parses the file and finds one of its own account
            // codes in it.
            ZendatixMessageBoxNew.Show("In " + Bestand + " zijn geen mutaties van een bekende rekening gevonden (onbekende rekening of onleesbaar bestand), bewerking afgebroken");
        }

        private static async Task MutatiesInleesToevoegen(DataTable dtCSV, DataRow Bank, List<string> Rekeningen, string Bestand)
        {
            string sqlInsert = "Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "MutatiesInlees (DatumMutatie, Rekening, TegenRekening, TegenPartij, DC, Bedrag, Omschrijving1) " +
                               "values (@DatumMutatie, @Rekening, @TegenRekening, @TegenPartij, @DC, @Bedrag, @Omschrijving1)";
            // Each unknown account number is listed once in the final message, however many rows
            // carry it.
            List<string> OnbekendeRekeningen = new List<string>();
            int Aantal = 0;
            int Onleesbaar = 0;
            using (MySqlConnection Verbinding = new MySqlConnection(RenteNix.Program.ConnectString))
            {
                await Verbinding.OpenAsync();
                foreach (DataRow Regel in dtCSV.Rows)
                using (MySqlCommand Opdracht = new MySqlCommand(sqlInsert, Verbinding))
                {
                    try
                    {
                        string Rekening = Waarde(Regel, Bank["BankKolomRekening"]);
                        // Rows for accounts outside this bank's administraties are skipped and
                        // listed, not counted as unreadable.
                        if (!Rekeningen.Contains(Rekening))
                        {
                            if (!OnbekendeRekeningen.Contains(Rekening)) { OnbekendeRekeningen.Add(Rekening); }
                            continue;
                        }
                        // Bedragen en datums volgens de eigenschappen van de bank, onafhankelijk van de instellingen van de computer
                        string DecimaalTeken = Bank["BankDecimaalTeken"].ToString();
                        // The thousands separator is removed and the decimal sign becomes a point.
                        // With "," as the sign, "-1.234,56" becomes "-1234,56" and then
                        // "-1234.56", which parses to -1234.56. With "." as the sign, "1,234.56"
                        // loses only its comma.
                        decimal Bedrag = decimal.Parse(Waarde(Regel, Bank["BankKolomBedrag"]).Replace(DecimaalTeken == "," ? "." : ",", "").Replace(DecimaalTeken, "."), NumberStyles.Number, CultureInfo.InvariantCulture);
                        string DC = Bedrag < 0 ? "D" : "C";
                        // Without a DC column the sign of the amount decides. With one, only an
                        // exact match with BankDebetWaarde gives D, and any other value gives C.
                        if (Convert.ToInt32(Bank["BankKolomDC"]) > 0)
                        {
                            DC = Waarde(Regel, Bank["BankKolomDC"]) == Bank["BankDebetWaarde"].ToString() ? "D" : "C";
                        }
                        // The date must match BankDatumFormaat exactly. With "dd-MM-yyyy", a
                        // one-digit day or month fails, and the row counts as unreadable.
                        Opdracht.Parameters.AddWithValue("@DatumMutatie", DateTime.ParseExact(Waarde(Regel, Bank["BankKolomDatum"]), Bank["BankDatumFormaat"].ToString(), CultureInfo.InvariantCulture));
                        Opdracht.Parameters.AddWithValue("@Rekening", Rekening);
                        Opdracht.Parameters.AddWithValue("@TegenRekening", Waarde(Regel, Bank["BankKolomTegenRekening"]));
                        Opdracht.Parameters.AddWithValue("@TegenPartij", Waarde(Regel, Bank["BankKolomTegenPartij"]));
                        Opdracht.Parameters.AddWithValue("@DC", DC);
                        // The stored sign follows DC, not the file. For example, D with "12,50" is
                        // stored as -12.50, and C with "-12,50" is stored as 12.50.
                        Opdracht.Parameters.AddWithValue("@Bedrag", DC == "D" ? -Math.Abs(Bedrag) : Math.Abs(Bedrag));
                        Opdracht.Parameters.AddWithValue("@Omschrijving1", Waarde(Regel, Bank["BankKolomOmschrijving"]));
                    }
                    catch
                    {
                        // Any parse error or missing column lands here, so the row is counted and
                        // skipped before its insert runs. Errors from the insert itself are not
                        // caught here.
                        Onleesbaar++;
                        continue;
                    }
                    await Opdracht.ExecuteNonQueryAsync();
                    Aantal++;
                }
            }

            // Aantal counts only rows that were actually inserted.
            string Melding = Aantal.ToString() + " mutaties uit " + Bestand + " ingelezen";
            if (OnbekendeRekeningen.Count > 0)
            {
                Melding += "\r\nNiet ingelezen, onbekende rekening: " + string.Join(", ", OnbekendeRekeningen);
            }
            if (Onleesbaar > 0)
            {
                Melding += "\r\nNiet ingelezen, onleesbare regels: " + Onleesbaar.ToString();
            }
            ZendatixMessageBoxNew.Show(Melding);
        }

        /// <summary>
        /// Waarde uit kolom Kolom (vanaf 1, 0 = niet aanwezig) van een CSV-regel, zonder aanhalingstekens
        /// </summary>
        private static string Waarde(DataRow Regel, object Kolom)
        {
            int KolomNummer = Convert.ToInt32(Kolom);
            // Column 3 reads Regel[2]. The trims turn a cell such as  "ABC"  (quotes with
            // surrounding spaces) into ABC. Column 0 gives "" without touching the row.
            return KolomNummer == 0 ? "" : Regel[KolomNummer - 1].ToString().Trim().Trim('"').Trim();
        }

        /// <summary>
        /// Zet de ingelezen mutaties over naar de administratie waarvan rekening en periode kloppen;
        /// mutaties die in geen administratie vallen blijven in MutatiesInlees staan
        /// </summary>
        public static async Task VerwerkMutatiesInlees()
        {
            string Tabel = Program.ApplicatiePrefix + Program.VestigingString;
            // A staged row matches when its account equals AdministratieCode and its date falls
            // within the administratie's start and end dates, inclusive. date() drops any time
            // part from those bounds.
            string sqlVan = " from " + Tabel + "MutatiesInlees as Inlees inner join " + Tabel + "Administraties as Administratie" +
                            " on Administratie.AdministratieCode = Inlees.Rekening" +
                            " and Inlees.DatumMutatie between date(Administratie.AdministratieDatumStart) and date(Administratie.AdministratieDatumEinde)";
            // The insert runs first so that staged rows are only removed once they are copied. A
            // row matching two administraties with overlapping periods is inserted once for each
            // match.
            if (await ZendatixMySql.RunSQLAsync("Insert into " + Tabel + "Mutaties (AdministratieID, DatumMutatie, Rekening, TegenRekening, TegenPartij, DC, Bedrag, Omschrijving1)" +
                                                " select Administratie.AdministratieID, Inlees.DatumMutatie, Inlees.Rekening, Inlees.TegenRekening, Inlees.TegenPartij, Inlees.DC, Inlees.Bedrag, Inlees.Omschrijving1" + sqlVan,
                                                "", true, true, "Mutaties.VerwerkMutatiesInlees"))
            {
                // Runs only when the insert reported success. It uses the same join, so only the
                // rows that were copied are deleted, and unmatched rows remain staged.
                await ZendatixMySql.RunSQLAsync("Delete Inlees" + sqlVan, "", true, true, "Mutaties.VerwerkMutatiesInlees");
            }
        }
    }
}
