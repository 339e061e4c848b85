/*
 * Turns strings into Base64 TripleDES ciphertext and back, with the key built from a passphrase by
 * MaakTripleDES. Encrypt and Decrypt need the same useHashing flag and key; with any other pair,
 * Decrypt yields an empty string or meaningless text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace RenteNix
{
    /// <summary>
    /// Versleutelen van opgeslagen veldwaarden: TripleDES (ECB, PKCS7), sleutel MD5-gehasht bij useHashing, tekst als Base64
    /// </summary>
    public static class Encryptie
    {
        /// <summary>
        /// De sleutel die Formulieren.Stamgegevens2014.cs bij het versleutelen meegeeft; Formulieren.LaadStamgegevens.cs ontsleutelt met de standaard
        /// </summary>
        private const string StandaardSleutel = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// With useHashing, the MD5 digest gives a 16-byte key, which TripleDES uses as a two-key
        /// key. Without it, the raw UTF-8 bytes are the key, so only passphrases of 16 or 24 bytes
        /// are accepted. ECB needs no IV.
        /// </summary>
        private static TripleDESCryptoServiceProvider MaakTripleDES(bool useHashing, string Sleutel)
        {
            byte[] SleutelBytes = Encoding.UTF8.GetBytes(Sleutel);
            if (useHashing)
            {
                using (MD5CryptoServiceProvider Md5 = new MD5CryptoServiceProvider())
                {
                    SleutelBytes = Md5.ComputeHash(SleutelBytes);
                }
            }
            return new TripleDESCryptoServiceProvider { Key = SleutelBytes, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
        }

        public static string Encrypt(string Tekst, bool useHashing, string Sleutel = StandaardSleutel)
        {
            byte[] Bytes = Encoding.UTF8.GetBytes(Tekst);
            using (TripleDESCryptoServiceProvider TripleDes = MaakTripleDES(useHashing, Sleutel))
            using (ICryptoTransform Versleutelaar = TripleDes.CreateEncryptor())
            {
                // PKCS7 pads up to whole 8-byte blocks, so 5 input bytes give one block and 12
                // Base64 characters.
                return Convert.ToBase64String(Versleutelaar.TransformFinalBlock(Bytes, 0, Bytes.Length));
            }
        }

        /// <summary>
        /// Geeft "" terug als de tekst geen geldige versleutelde waarde is
        /// </summary>
        public static string Decrypt(string Tekst, bool useHashing, string Sleutel = StandaardSleutel)
        {
            // Invalid Base64, a key of the wrong length and a padding mismatch all end in the
            // catch below.
            try
            {
                byte[] Bytes = Convert.FromBase64String(Tekst);
                using (TripleDESCryptoServiceProvider TripleDes = MaakTripleDES(useHashing, Sleutel))
                using (ICryptoTransform Ontsleutelaar = TripleDes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(Ontsleutelaar.TransformFinalBlock(Bytes, 0, Bytes.Length));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
