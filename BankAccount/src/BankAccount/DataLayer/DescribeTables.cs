using System.Data;

namespace BankAccount.DataLayer
{
    /// <summary>
    /// Describe van de tabellen van de DataLayer, eenmalig opgehaald bij bewaren
    /// </summary>
    public static class DescribeTables
    {
        public static DataTable dtDescribeAdministraties = new DataTable();
        public static DataTable dtDescribeBAccGebruikers = new DataTable();
    }
}
