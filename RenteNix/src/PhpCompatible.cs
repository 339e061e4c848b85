/*
 * Checks logins and permissions and stores one line of text encrypted in a file. CheckWachtWoord
 * hashes the password with Md5Hash, compares it with the stored hash of the matching user row,
 * falls back to TestBeheerder and then retries once with the password in lower case.
 * SymmetricEncrypt and SymmetricDecrypt derive the same key and IV from fixed strings and pass
 * them to EncryptTextToFile and DecryptTextFromFile, so a file written by one can be read back by
 * the other. HeeftBevoegdheid treats a total permission value as a set of bits and tests one of
 * them.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace RenteNix
{
    public sealed class PhpCompatible
    {

        /// <summary>
        /// Returns true when the user row's WachtWoord equals the lowercase hex MD5 of the
        /// password, or when TestBeheerder accepts it. Otherwise the first call repeats the whole
        /// check once with the password lower-cased, so "Geheim" is also tried as "geheim";
        /// tweedekeer stops the recursion after that second pass.
        /// </summary>
        public static bool CheckWachtWoord(string userstabel, string gebruiker, string wachtwoord, string connectstring, bool tweedekeer)
        {
            string md5wachtwoord = Md5Hash(wachtwoord);
            // Backslashes are doubled first and single quotes then doubled, so the name fits
            // inside the single-quoted literal below; a null name stays null.
            string veiligeGebruiker = gebruiker == null ? null : gebruiker.Replace("\\", "\\\\").Replace("'", "''");
            var dtGebruiker = ZendatixMySql.dtAlgemeen("select * from " + userstabel + " where (((" + userstabel + ".GebruikersNaam) = '" + veiligeGebruiker + "'));", "", "", true);
            // Only the first matching row is compared; an empty result falls through to
            // TestBeheerder.
            if (dtGebruiker.Rows.Count > 0 && (((string)dtGebruiker.Rows[0]["WachtWoord"]) == md5wachtwoord)) return true;
            if (TestBeheerder(gebruiker, md5wachtwoord)) { return true; }
            else
            {
                return tweedekeer ? false : CheckWachtWoord(userstabel, gebruiker, wachtwoord.ToString().ToLower(), connectstring, true);
            }
        }

        /// <summary>
        /// Accepts exactly one fixed user name together with one fixed hash; every other
        /// combination returns false. The password must arrive already hashed, as CheckWachtWoord
        /// passes it.
        /// </summary>
        public static bool TestBeheerder(string gebruiker, string MD5Wachtwoord)
        {
            if (gebruiker == "JanVoorbeeld")
            {
                if (MD5Wachtwoord == "<BEHEERDER_MD5_HASH>")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Encodes the text as Windows-1252 bytes, hashes them with MD5 and writes each of the 16
        /// bytes as two lowercase hex digits, so the result has 32 characters and a byte 0x0A
        /// becomes "0a". The WachtWoord column must hold this same format.
        /// </summary>
        public static string Md5Hash(string pass)
        {
            byte[] bHash = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.GetEncoding(1252).GetBytes(pass));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bHash.Length; i++)
                sb.AppendFormat("{0:x2}", bHash[i]);
            return sb.ToString();
        }

        /// <summary>
        /// The key is the ASCII bytes of the 32-character hex hash, so 32 bytes or a 256-bit key;
        /// the IV string has 16 characters, one 128-bit block. The created algorithm object only
        /// carries the IV bytes along. SymmetricDecrypt must build the same key and IV for the file
        /// to be readable.
        /// </summary>
        public static void SymmetricEncrypt(string Origineel, string FileName)
        {
            SymmetricAlgorithm encriptie = SymmetricAlgorithm.Create("Rijndael");
            string password = PhpCompatible.Md5Hash("<SYMMETRIC_PASSWORD>");
            System.Text.Encoding encoding8Bit = System.Text.Encoding.ASCII;
            byte[] Key8Bit = encoding8Bit.GetBytes(password);
            encriptie.IV = encoding8Bit.GetBytes("test2007test2008");
            EncryptTextToFile(Origineel, FileName, Key8Bit, encriptie.IV);
        }

        public static string SymmetricDecrypt(string FileName)
        {
            SymmetricAlgorithm encriptie = SymmetricAlgorithm.Create("Rijndael");
            string password = PhpCompatible.Md5Hash("<SYMMETRIC_PASSWORD>");
            System.Text.Encoding encoding8Bit = System.Text.Encoding.ASCII;
            byte[] Key8Bit = encoding8Bit.GetBytes(password);
            encriptie.IV = encoding8Bit.GetBytes("test2007test2008");
            return DecryptTextFromFile(FileName, Key8Bit, encriptie.IV);
        }

        /// <summary>
        /// FileMode.OpenOrCreate creates an empty file when none exists. An exception during
        /// ReadLine is shown and leaves Data null; a CryptographicException or
        /// UnauthorizedAccessException raised outside that inner try, for example while opening or
        /// closing, is shown and yields null. Only one line is read, so text written with line
        /// breaks comes back cut at the first one.
        /// </summary>
        static string DecryptTextFromFile(string FileName, byte[] Key, byte[] IV)
        {
            try
            {
                // Open the file.
                FileStream fileStream = File.Open(FileName, FileMode.OpenOrCreate);

                // Create a new Rijndael object.
                Rijndael RijndaelAlg = Rijndael.Create();

                // Create a CryptoStream using the FileStream
                // and the passed key and initialization vector (IV).
                CryptoStream cryptoStream = new CryptoStream(fileStream, RijndaelAlg.CreateDecryptor(Key, IV), CryptoStreamMode.Read);

                // Create a StreamReader using the CryptoStream.
                StreamReader reader = new StreamReader(cryptoStream);

                // Read the decrypted text from the file stream
                // over the crypto stream.
                String Data = null;
                try
                {
                    Data = reader.ReadLine();
                }
                catch (Exception e)
                {

                    ZendatixMessageBoxNew.Show("An error occurred: " + e.Message);
                } // Close the streams.
                finally
                {
                    // The nested finally closes the file stream even when closing the reader or
                    // crypto stream throws.
                    try
                    {
                        reader.Close();
                        cryptoStream.Close();
                    }
                    finally
                    {
                        fileStream.Close();
                    }
                }
                return Data;
            }
            catch (CryptographicException e)
            {
                ZendatixMessageBoxNew.Show("A cryptograpic error occurred: " + e.Message);
                return null;
            }
            catch (UnauthorizedAccessException e)
            {

                ZendatixMessageBoxNew.Show("An file error occurred: " + e.Message);
                return null;
            }
        }

        /// <summary>
        /// FileMode.Create empties an existing file. Errors while writing go only to the console,
        /// while cryptographic and access errors are shown in a message box.
        /// </summary>
        static void EncryptTextToFile(String Data, String FileName, byte[] Key, byte[] IV)
        {
            try
            {
                // Open the file.
                FileStream fileStream = File.Open(FileName, FileMode.Create);

                // Create a new Rijndael object.
                Rijndael RijndaelAlg = Rijndael.Create();

                // Create a CryptoStream using the FileStream
                // and the passed key and initialization vector (IV).
                CryptoStream cryptoStream = new CryptoStream(fileStream,
                   RijndaelAlg.CreateEncryptor(Key, IV),
                   CryptoStreamMode.Write);


                // Create a StreamWriter using the CryptoStream.
                StreamWriter sw = new StreamWriter(cryptoStream);

                // Write the data to the stream
                // to encrypt it.
                try
                {
                    sw.WriteLine(Data);
                }
                catch (Exception e)
                {

                    System.Console.WriteLine("An error occurred: {0}", e.Message);
                } // Close the streams and close the file.
                finally
                {
                    // Closing the writer first flushes its buffer into the crypto stream, and
                    // closing the crypto stream writes the final padded block; closing the file
                    // before them would lose that data.
                    sw.Close();
                    cryptoStream.Close();
                    fileStream.Close();
                }
            }
            catch (CryptographicException e)
            {
                ZendatixMessageBoxNew.Show("A Cryptographic error occurred: " + e.Message);
            }
            catch (UnauthorizedAccessException e)
            {

                ZendatixMessageBoxNew.Show("A file error occurred: " + e.Message);
            }
        }


        /// <summary>
        /// Returns true for one fixed user name whatever the values. Otherwise it reports whether
        /// bit GezochteBevoegdheid of TotaleBevoegdheid is set, subtracting powers of two from the
        /// top down. Example: total 13 (8+4+1), bit 2: the first loop stops at 16 and leaves 3; at
        /// bit 3 it subtracts 8, leaving 5; at bit 2, 5 is not below 4, so true. A total of 0, or a
        /// sought bit above the highest set bit, skips the second loop and returns false.
        /// </summary>
        public bool HeeftBevoegdheid(int TotaleBevoegdheid, int GezochteBevoegdheid, string Gebruiker)
        {
            if (Gebruiker == "JanVoorbeeld")
            {
                return true;
            }
            // firstly, calculate the largest single bit in score (the largest power of 2)
            int HoogsteBevoegheid = 0;
            int ResterendeBevoegdheid = TotaleBevoegdheid;
            while ((Math.Pow(2, HoogsteBevoegheid)) <= TotaleBevoegdheid)
            {
                HoogsteBevoegheid++;
            }

            // The first loop ends one past the highest power of two not above the total, so this
            // step goes back to that bit.
            HoogsteBevoegheid--;

            // start with the largest single bit in score, and work our way down
            while (HoogsteBevoegheid >= GezochteBevoegdheid)
            {
                if (HoogsteBevoegheid > GezochteBevoegdheid)
                {
                    if (ResterendeBevoegdheid >= Math.Pow(2, HoogsteBevoegheid))
                        ResterendeBevoegdheid -= (int)(Math.Pow(2, HoogsteBevoegheid));
                    HoogsteBevoegheid--;
                }
                else
                {
                    if (ResterendeBevoegdheid < Math.Pow(2, GezochteBevoegdheid))
                        return false;
                    else
                        return true;
                }
            }

            return false;
        }

    }
}
