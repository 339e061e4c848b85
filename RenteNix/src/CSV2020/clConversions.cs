/*
 * Turns a date string into a MySQL date through ZendatixMySql and returns the word null instead
 * for 00-00-0000.
 */
using System.Windows.Forms;

namespace RenteNix.CSV2020
{
    public static class clConversions
    {
        public static string ConvertToDateEU(string EUDate)
        {
            if (EUDate == "00-00-0000")
            {
                return "null";
            }
            string SqlDatum = ZendatixMySql.MaakMySqlDatum(ZendatixMySql.MaakDatumVanString(EUDate));
            return SqlDatum;
        }
    }
}
