/*
 * Holds three standalone helpers. One picks the Dutch and English text out of a two-column
 * language table and shows it through ZendatixMessageBoxNew. One runs the eleven-test on 8- or
 * 9-digit BSN/sofi numbers, with an optional message. One checks the registry for a
 * Word.Application entry.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RenteNix
{
    /// <summary>
    /// Algemene RenteNix functies
    /// </summary>
    public static class RenteNixs
    {
        /// <summary>
        /// Toont de tekst voor de taal van Program.pubTaalCode uit Teksten ({ {"NL", tekst}, {"ENG", tekst} }), zonder die taal de eerste tekst
        /// </summary>
        public static void ZendatixMessageBox(string[,] Teksten, bool BewaarBericht, bool ToonBericht)
        {
            // Nothing is shown when ToonBericht is false or the table has no rows; the row check
            // also keeps Teksten[0, 1] below within range.
            if (!ToonBericht || Teksten.GetLength(0) == 0)
            {
                return;
            }
            // The first row's text is the Dutch fallback and any "NL" row overrides it; without an
            // "ENG" row the English text stays empty.
            string TekstNL = Teksten[0, 1];
            string TekstENG = "";
            for (int i = 0; i < Teksten.GetLength(0); i++)
            {
                if (Teksten[i, 0] == "NL")
                {
                    TekstNL = Teksten[i, 1];
                }
                else if (Teksten[i, 0] == "ENG")
                {
                    TekstENG = Teksten[i, 1];
                }
            }
            ZendatixMessageBoxNew.Show(TekstNL, "", MessageBoxButtons.OK, MessageBoxIcon.None, BewaarBericht, TekstENG, "n/a");
        }

        /// <summary>
        /// Elfproef van een sofinummer/BSN (8 of 9 cijfers): 9*c1 + 8*c2 + ... + 2*c8 - c9 is deelbaar door 11 (en niet 0)
        /// </summary>
        public static bool SofiNummerTest(string SofiNummer, bool ToonMelding)
        {
            string Nummer = (SofiNummer ?? "").Trim();
            bool Goed = (Nummer.Length == 8 || Nummer.Length == 9);
            int Som = 0;
            if (Goed)
            {
                // An 8-digit number gets a leading 0, so its first digit takes weight 8. Example
                // 111222333: 9+8+7+12+10+8+9+6-3 = 66, divisible by 11, so it passes.
                Nummer = Nummer.PadLeft(9, '0');
                for (int i = 0; i < 9 && Goed; i++)
                {
                    Goed = char.IsDigit(Nummer[i]);
                    Som += (Nummer[i] - '0') * (i == 8 ? -1 : 9 - i);
                }
                // The Som != 0 test rejects all-zero input such as 000000000, whose sum would
                // otherwise pass the modulo check.
                Goed = Goed && Som != 0 && Som % 11 == 0;
            }
            if (!Goed && ToonMelding)
            {
                ZendatixMessageBoxNew.Show(SofiNummer + " is geen geldig BSN/sofinummer", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, SofiNummer + " is not a valid BSN", "n/a");
            }
            return Goed;
        }

        /// <summary>
        /// Kijkt in het register of Word (Word.Application) geregistreerd is
        /// </summary>
        public static bool WordInstalled(out string strResult)
        {
            try
            {
                // Only the presence of the key counts: a missing key gives null, and a registry
                // error lands in the catch with its message.
                using (RegistryKey Sleutel = Registry.ClassesRoot.OpenSubKey("Word.Application"))
                {
                    if (Sleutel == null)
                    {
                        strResult = "Word is niet geïnstalleerd (Word.Application niet in het register)";
                        return false;
                    }
                }
                strResult = "Word is geïnstalleerd";
                return true;
            }
            catch (Exception ex)
            {
                strResult = "Word niet gevonden: " + ex.Message;
                return false;
            }
        }
    }
}
