/*
 * Encodes text as Base64 of its UTF-8 bytes, so "ab" becomes "YWI="; a null string throws.
 */
using System;
using System.Text;
using System.Web;

namespace RenteNix
{
    public static class clXML
    {
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }
    }
}
