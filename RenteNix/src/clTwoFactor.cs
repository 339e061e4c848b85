using System;
using System.Drawing;
using System.Text;
using QRCoder;

namespace RenteNix
{
    /// <summary>
    /// Base32 codering volgens RFC 4648 (hoofdletters, opgevuld met '=').
    /// </summary>
    public class Base32Encoder
    {
        private const string Alfabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

        public string Encode(byte[] Gegevens)
        {
            StringBuilder sb = new StringBuilder();
            int buffer = 0, bits = 0;
            foreach (byte b in Gegevens)
            {
                buffer = (buffer << 8) | b;
                bits += 8;
                while (bits >= 5)
                {
                    sb.Append(Alfabet[(buffer >> (bits - 5)) & 31]);
                    bits -= 5;
                }
            }
            if (bits > 0) { sb.Append(Alfabet[(buffer << (5 - bits)) & 31]); }
            while (sb.Length % 8 != 0) { sb.Append('='); }
            return sb.ToString();
        }
    }

    public static class clTwoFactor
    {
        /// <summary>
        /// QR code met een otpauth://totp uri voor een authenticator-app. De sleutel is dezelfde als
        /// frmZendatixTwoFactorQR toont om over te tikken: de eerste 20 tekens van de Base32 codering
        /// van het geheim (ASCII), zonder '='.
        /// </summary>
        public static Image QRCode(string Geheim, int Breedte, int Hoogte, string Gebruiker)
        {
            string sleutel = new Base32Encoder().Encode(Encoding.ASCII.GetBytes(Geheim));
            sleutel = sleutel.Substring(0, Math.Min(20, sleutel.Length)).TrimEnd('=');
            string uitgever = Uri.EscapeDataString(Program.Applicatie ?? "");
            string uri = "otpauth://totp/" + uitgever + ":" + Uri.EscapeDataString(Gebruiker) + "?secret=" + sleutel + "&issuer=" + uitgever;
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(uri, QRCodeGenerator.ECCLevel.Q))
            using (QRCoder.QRCode code = new QRCoder.QRCode(data))
            {
                int PixelsPerModule = Math.Max(1, Math.Min(Breedte, Hoogte) / data.ModuleMatrix.Count);
                using (Bitmap beeld = code.GetGraphic(PixelsPerModule))
                {
                    return new Bitmap(beeld, Breedte, Hoogte);
                }
            }
        }
    }
}
